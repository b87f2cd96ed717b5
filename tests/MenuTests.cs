/*
 * Clicks the program's toolbar and menu buttons and checks what leaves the program: the text
 * handed to the opener, the caption and text of its message boxes, the process started by
 * run-as-admin, and the XML written for a tree. Box clicks through BeginInvoke because a message
 * box runs its own modal loop on the window's thread. It finds the other open form, reads the
 * box's caption and its private text field, presses the first button, and uses EndInvoke to wait
 * until the click has returned.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

public class MenuTests
{
	/// <summary>Clicks sButton and answers the message box it shows: its caption and text.</summary>
	private static string[] Box(App vApp, string sButton)
	{
		IAsyncResult vClick = vApp.Form.BeginInvoke((Action)vApp.Get<ToolStripItem>(sButton).PerformClick);
		Form vBox = null;
		App.Wait(() => (vBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != vApp.Form)) != null && vApp.Do(() => vBox.Visible));
		string[] vRet = vApp.Do(() => new[] { vBox.Text, (string)vBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vBox) });
		vApp.Do(() => ((Button[])vBox.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vBox))[0].PerformClick());
		// Back from the click only when the box's own loop has ended.
		vApp.Form.EndInvoke(vClick);
		return vRet;
	}

	[Fact]
	public void EveryLinkHandsItsTextToTheOpener()
	{
		// There are eight keys for seven buttons: btnShop and btnReg both use the registration
		// page key, and the eighth key, the homepage link, is used by linkHomepage_Click, which is
		// called directly.
		string[] vButtons = { "btnFacebook", "btnTwitter", "btnNews", "tbbtnHelp", "tbbtnSupport", "btnShop", "btnReg" };
		string[] vKeys = { "XLS_TXT_FACEBOOKLINK", "XLS_TXT_TWITTERLINK", "XLS_TXT_NEWSLETTERLINK", "XLS_PROGRAM_INFO_URL", "XLS_MAIL_Support", "XLS_TXT_REGISTRATIONSPAGE", "XLS_TXT_REGISTRATIONSPAGE", "XLS_TXT_HOMEPAGELINK" };
		using (Opener vOpener = new Opener())
		using (App vApp = new App())
		{
			// Each key maps to a URL that ends in the key's own name, so each opened text shows
			// which key was looked up.
			App.Settings(string.Concat(vKeys.Select(s => s + "=https://example.org/" + s + "\n")));
			for (int i = 0; i < vButtons.Length; i++)
			{
				vApp.Do(() => vApp.Get<ToolStripItem>(vButtons[i]).PerformClick());
				Assert.Equal("https://example.org/" + vKeys[i], vOpener.Next());
			}
			vApp.Call("linkHomepage_Click", vApp.Form, EventArgs.Empty);
			Assert.Equal("https://example.org/XLS_TXT_HOMEPAGELINK", vOpener.Next());
			// A key with no entry gives its own name.
			vApp.Do(() => vApp.Get<ToolStripItem>("tbbtnDSGVO").PerformClick());
			Assert.Equal("XLS_TXT_DSGVOLINK", vOpener.Next());
		}
	}

	[Fact]
	public void AboutShowsItsBoxUnderTheProgramsName()
	{
		using (App vApp = new App())
		{
			App.Settings("XLS_TXT_ABOUT=About text\nXLS_TXT_BZN_HASHCHECKER=Program name\n");
			Assert.Equal(new[] { "Program name", "About text" }, Box(vApp, "tbbtnAbout"));
		}
	}

	[Theory]
	[InlineData("", "Version 1.0.0.0 is up to date.")]
	[InlineData("XLS_UPDATE_VERSION=1.0.0.0", "Version 1.0.0.0 is up to date.")]
	[InlineData("XLS_UPDATE_VERSION=1.0.0.1", "A newer version, 1.0.0.1, is available (this is 1.0.0.0).")]
	public void CheckUpdateComparesTheNewestVersionWithItsOwn(string sSettings, string sMessage)
	{
		using (App vApp = new App())
		{
			App.Settings(sSettings);
			Assert.Equal(sMessage, Box(vApp, "tbbtnChkUpdate")[1]);
		}
	}

	[Fact]
	public void UpdateResetsTheBarsAndHashesOn()
	{
		using (Files vFiles = new Files("a.txt"))
		using (App vApp = new App(vFiles.Path("a.txt")))
		{
			ToolStripLabel toolStripLabelPercent = vApp.Get<ToolStripLabel>("toolStripLabelPercent");
			vApp.WaitHashed(1);
			// The click and the reading of the label run in one call on the window's thread, so
			// "0%" is seen before hashing starts again, and the second WaitHashed sees it finish.
			Assert.Equal("0%", vApp.Do(() => { vApp.Get<ToolStripButton>("tbbtnUpdate").PerformClick(); return toolStripLabelPercent.Text; }));
			vApp.WaitHashed(1);
		}
	}

	[Fact]
	public void RunAsAdminStartsTheProgramAgainAndCloses()
	{
		using (App vApp = new App())
		{
			string sProgram = typeof(Module1).Assembly.Location;
			Assert.False(vApp.Get<ToolStripButton>("tbbtnRunAsUser").Available);
			vApp.Do(() => vApp.Get<ToolStripButton>("tbbtnRunAsAdmin").PerformClick());
			App.Wait(() => vApp.Closed);
			// Searches /proc for processes other than the test's own whose command line names the
			// program and whose environment has LS_CALL_AS_ADMIN=1. A process that ends or cannot
			// be read during the scan counts as no match. Exactly one is expected, and it is
			// killed afterwards.
			string[] vStarted = Directory.GetDirectories("/proc").Where(s => File.Exists(s + "/environ") && Path.GetFileName(s) != Process.GetCurrentProcess().Id.ToString()).Where(s => { try { return File.ReadAllText(s + "/cmdline").Contains(sProgram) && File.ReadAllText(s + "/environ").Contains("LS_CALL_AS_ADMIN=1"); } catch (IOException) { return false; } }).ToArray();
			Assert.Single(vStarted);
			Process.GetProcessById(int.Parse(Path.GetFileName(vStarted[0]))).Kill();
		}
	}

	/// <summary>
	/// Needs no running program. The tree is a (image 1), with child b (image 3, tagged with a
	/// THashItem), and c (image 0). Children are written nested inside their parent's element, and
	/// only b, the node with a tag, gets the tag attribute holding its file name.
	/// </summary>
	[Fact]
	public void SaveNodesWritesTheTreeNested()
	{
		TreeView vTree = new TreeView();
		TreeNode vFirst = vTree.Nodes.Add("a");
		vFirst.ImageIndex = 1;
		TreeNode vSecond = vFirst.Nodes.Add("b");
		vSecond.ImageIndex = 3;
		vSecond.Tag = new THashItem();
		unsafe { ((THashItem)vSecond.Tag).pFileName = Module1.StrToAnsi("/x/b.txt"); }
		vTree.Nodes.Add("c").ImageIndex = 0;
		StringBuilder vXml = new StringBuilder();
		using (THashXML vHashXML = new THashXML { m_XmlNodeTag = "node", m_XmlNodeTextAtt = "text", m_XmlNodeIndexAtt = "index", m_XmlNodeTagAtt = "tag" })
		using (XmlTextWriter vWriter = new XmlTextWriter(new StringWriter(vXml)))
		{
			vWriter.WriteStartElement("nodes");
			Assert.True(vHashXML.SaveNodes(vTree.Nodes, vWriter));
			vWriter.WriteEndElement();
		}
		Assert.Equal("<nodes><node text=\"a\" index=\"1\"><node text=\"b\" index=\"3\" tag=\"/x/b.txt\" /></node><node text=\"c\" index=\"0\" /></nodes>", vXml.ToString());
	}
}
