/*
 * Checks the detail panel for the selected row: the four hash boxes, the info text, and the
 * pictures that show whether an entered hash matches the file and which hash type its length
 * names. WithThreeFiles lists three hashed files and selects the first. Shown returns the visible
 * pictures in the fixed order of Pictures, so every expected array puts OK or Error before the
 * type picture.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class HashDetailsTests
{
	private static readonly string[] Pictures = { "pictureBoxHashOK", "pictureBoxHashError", "pictureBoxHashTypeMD5", "pictureBoxHashTypeSHA1", "pictureBoxHashTypeSHA256", "pictureBoxHashTypeSHA512", "pictureBoxHashTypeError" };

	/// <summary>Runs fTest with the program listing three hashed files, the first one selected.</summary>
	private static void WithThreeFiles(Action<App, Files, ListView> fTest)
	{
		using (Files vFiles = new Files("a.txt", "b.txt", "c.txt"))
		using (App vApp = new App(vFiles.Path("a.txt"), vFiles.Path("b.txt"), vFiles.Path("c.txt")))
		{
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.WaitHashed(3);
			vApp.Do(() => lvJobs.Items[0].Selected = true);
			fTest(vApp, vFiles, lvJobs);
		}
	}

	private static string[] Shown(App vApp)
	{
		return vApp.Do(() => Pictures.Where(s => vApp.Get<PictureBox>(s).Visible).ToArray());
	}

	/// <summary>
	/// Setting Text on the window's thread raises TextChanged, so the pictures already reflect the
	/// entry when Shown reads them.
	/// </summary>
	private static string[] Enter(App vApp, string sHash)
	{
		vApp.Do(() => vApp.Get<TextBox>("textHashInfo").Text = sHash);
		return Shown(vApp);
	}

	[Fact]
	public void SelectingAFileShowsItsDetailsAndHashes()
	{
		WithThreeFiles((vApp, vFiles, lvJobs) =>
		{
			string[] vSums = FileListTests.Sums(vFiles.Path("a.txt"));
			Assert.Equal(vSums, new[] { "textHashMD5", "textHashSHA1", "textHashSHA256", "textHashSHA512" }.Select(s => vApp.Do(() => vApp.Get<TextBox>(s).Text)));
			string sInfo = vApp.Do(() => vApp.Get<RichTextBox>("reFileInfo").Text);
			// Each test file holds its own name as text, so a.txt is 5 bytes long.
			foreach (string sPart in vSums.Concat(new[] { "a.txt", vFiles.Folder, "FileSize: 5" })) Assert.Contains(sPart, sInfo);
			vApp.Do(() => lvJobs.SelectedItems.Clear());
			Assert.Equal("", vApp.Do(() => vApp.Get<TextBox>("textHashMD5").Text + vApp.Get<RichTextBox>("reFileInfo").Text));
		});
	}

	[Fact]
	public void PastingAHashComparesItTrimmedAndInAnyCase()
	{
		WithThreeFiles((vApp, vFiles, lvJobs) =>
		{
			string sSHA256 = FileListTests.Sums(vFiles.Path("a.txt"))[2];
			// An upper-case hash with a trailing space still shows OK, so the comparison trims the
			// entry and ignores case.
			vApp.Do(() => Clipboard.SetText(sSHA256.ToUpperInvariant() + " "));
			vApp.Do(() => vApp.Get<Button>("btnPasteHashInfo").PerformClick());
			Assert.Equal(new[] { "pictureBoxHashOK", "pictureBoxHashTypeSHA256" }, Shown(vApp));
			// Changing only the first digit keeps a valid 64-digit SHA256, so the type picture
			// stays while the match turns to Error.
			Assert.Equal(new[] { "pictureBoxHashError", "pictureBoxHashTypeSHA256" }, Enter(vApp, (sSHA256[0] == '0' ? "1" : "0") + sSHA256.Substring(1)));
			// "xyz" is too short and not hex: only the type error shows, with neither OK nor
			// Error.
			Assert.Equal(new[] { "pictureBoxHashTypeError" }, Enter(vApp, "xyz"));
			vApp.Do(() => lvJobs.SelectedItems.Clear());
			Assert.Empty(Shown(vApp));
		});
	}

	/// <summary>
	/// The hex lengths 32, 40, 64 and 128 name MD5, SHA1, SHA256 and SHA512; one digit fewer, or a
	/// first character that is not hex, gives a type error.
	/// </summary>
	[Theory]
	[InlineData(0, "pictureBoxHashTypeMD5")]
	[InlineData(1, "pictureBoxHashTypeSHA1")]
	[InlineData(2, "pictureBoxHashTypeSHA256")]
	[InlineData(3, "pictureBoxHashTypeSHA512")]
	public void TheEnteredLengthNamesTheHashType(int nHashType, string sPicture)
	{
		WithThreeFiles((vApp, vFiles, lvJobs) =>
		{
			string sHash = FileListTests.Sums(vFiles.Path("a.txt"))[nHashType];
			Assert.Equal(new[] { "pictureBoxHashOK", sPicture }, Enter(vApp, sHash));
			Assert.Equal(new[] { "pictureBoxHashTypeError" }, Enter(vApp, sHash.Substring(1)));
			Assert.Equal(new[] { "pictureBoxHashTypeError" }, Enter(vApp, "g" + sHash.Substring(1)));
		});
	}

	/// <summary>
	/// The search selects only the row whose hash equals the entry and then shows the match as for
	/// a selected row. With an entry that matches no file, no row is selected and only the Error
	/// picture shows.
	/// </summary>
	[Fact]
	public void SearchSelectsTheRowWithTheHash()
	{
		WithThreeFiles((vApp, vFiles, lvJobs) =>
		{
			string sMD5 = FileListTests.Sums(vFiles.Path("b.txt"))[0];
			Enter(vApp, sMD5);
			vApp.Do(() => vApp.Get<Button>("btnSearchHashInfo").PerformClick());
			Assert.Equal(new[] { "b.txt" }, vApp.Do(() => lvJobs.SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
			Assert.Equal(new[] { "pictureBoxHashOK", "pictureBoxHashTypeMD5" }, Shown(vApp));
			vApp.Do(() => lvJobs.SelectedItems.Clear());
			Enter(vApp, new string('0', 32));
			vApp.Do(() => vApp.Get<Button>("btnSearchHashInfo").PerformClick());
			Assert.Equal(new[] { "pictureBoxHashError" }, Shown(vApp));
			Assert.Empty(vApp.Do(() => lvJobs.SelectedItems.Cast<ListViewItem>().ToArray()));
		});
	}

	[Fact]
	public void CopyPutsAHashOnTheClipboard()
	{
		WithThreeFiles((vApp, vFiles, lvJobs) =>
		{
			vApp.Do(() => vApp.Get<Button>("btnCopyHashSHA512").PerformClick());
			Assert.Equal(FileListTests.Sums(vFiles.Path("a.txt"))[3], vApp.Do(() => Clipboard.GetText()));
		});
	}
}
