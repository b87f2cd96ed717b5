/*
 * Renames the listed files on disk by their hashes and writes one checksum file per file, then
 * checks the folder, the list and the sum tools' verdict. WithSelected starts the program on the
 * test folder, waits until its two files are hashed and selects every row, so each menu item acts
 * on both files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RenameTests
{
	/// <summary>Runs fTest with the program listing the hashed files of vFiles, two files, all selected.</summary>
	private static void WithSelected(Files vFiles, Action<App, ListView> fTest)
	{
		using (App vApp = new App(vFiles.Folder))
		{
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.WaitHashed(2);
			vApp.Do(() => { foreach (ListViewItem pLVItem in lvJobs.Items) pLVItem.Selected = true; });
			fTest(vApp, lvJobs);
		}
	}

	private static void Click(App vApp, string sItem) { vApp.Do(() => vApp.Get<ToolStripMenuItem>(sItem).PerformClick()); }

	/// <summary>
	/// Sorted, so the comparison does not depend on the order in which the folder lists its files.
	/// </summary>
	private static string[] OnDisk(Files vFiles) { return Directory.GetFiles(vFiles.Folder).Select(Path.GetFileName).OrderBy(s => s).ToArray(); }

	private static string[] Listed(App vApp, ListView lvJobs) { return vApp.Do(() => lvJobs.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray()); }

	[Theory]
	[InlineData("toolStripButtonRenameMD5", 0)]
	[InlineData("toolStripButtonRenameSHA1", 1)]
	[InlineData("toolStripButtonRenameSHA256", 2)]
	[InlineData("toolStripButtonRenameSHA512", 3)]
	public void RenamesFilesWithTheirHashAndRemovesItAgain(string sItem, int nHashType)
	{
		using (Files vFiles = new Files("a.txt", "b.tar.gz"))
		{
			// The hash goes before the last extension, after an underscore: a.txt becomes
			// a_<hash>.txt, and b.tar.gz becomes b.tar_<hash>.gz, so only ".gz" counts as the
			// extension.
			string[] vHashed = { "a_" + FileListTests.Sums(vFiles.Path("a.txt"))[nHashType] + ".txt", "b.tar_" + FileListTests.Sums(vFiles.Path("b.tar.gz"))[nHashType] + ".gz" };
			WithSelected(vFiles, (vApp, lvJobs) =>
			{
				Click(vApp, sItem);
				Assert.Equal(vHashed, OnDisk(vFiles));
				Assert.Equal(vHashed, Listed(vApp, lvJobs));
				// After the rename, both the row's key and the file name held in its THashItem
				// point to the new path.
				Assert.Equal(vFiles.Path(vHashed[0]), vApp.Do(() => { unsafe { return Module1.AnsiToStr(((THashItem)lvJobs.Items[vFiles.Path(vHashed[0])].Tag).pFileName); } }));
				Click(vApp, "toolStripButtonRenameRmvHash");
				Assert.Equal(new[] { "a.txt", "b.tar.gz" }, OnDisk(vFiles));
				Assert.Equal(new[] { "a.txt", "b.tar.gz" }, Listed(vApp, lvJobs));
			});
		}
	}

	[Fact]
	public void AnExistingTargetOrANameWithoutAHashIsLeftAlone()
	{
		using (Files vFiles = new Files("a.txt", "b_123.txt"))
		{
			// a_<md5>.txt is created before the rename, so renaming a.txt must not overwrite it.
			// b_123.txt has "_123" where a hash would be, so removing the hash leaves it alone,
			// and the MD5 rename then appends another suffix.
			string sTaken = "a_" + FileListTests.Sums(vFiles.Path("a.txt"))[0] + ".txt";
			string sMoved = "b_123_" + FileListTests.Sums(vFiles.Path("b_123.txt"))[0] + ".txt";
			WithSelected(vFiles, (vApp, lvJobs) =>
			{
				File.WriteAllText(vFiles.Path(sTaken), "taken");
				Click(vApp, "toolStripButtonRenameRmvHash");
				Click(vApp, "toolStripButtonRenameMD5");
				Assert.Equal(new[] { "a.txt", sTaken, sMoved }, OnDisk(vFiles));
				Assert.Equal(new[] { "a.txt", sMoved }, Listed(vApp, lvJobs));
				// The file that was already there keeps its own content.
				Assert.Equal("taken", File.ReadAllText(vFiles.Path(sTaken)));
			});
		}
	}

	[Theory]
	[InlineData("toolStripButtonCreateMD5", "md5sum", ".md5")]
	[InlineData("toolStripButtonCreateSHA1", "sha1sum", ".sha1")]
	[InlineData("toolStripButtonCreateSHA256", "sha256sum", ".sha256")]
	[InlineData("toolStripButtonCreateSHA512", "sha512sum", ".sha512")]
	public void WritesHashFilesThatTheSumToolsCheck(string sItem, string sTool, string sExt)
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		{
			WithSelected(vFiles, (vApp, lvJobs) => Click(vApp, sItem));
			foreach (string sName in new[] { "a.txt", "b.txt" })
			{
				// With -c, the tool reads sName plus the extension in the test folder and prints
				// "name: OK" only when the recorded hash matches. Since the tool runs in that
				// folder and must print the bare name, each line of the checksum file has to name
				// the file without its folder.
				Process vCheck = Process.Start(new ProcessStartInfo(sTool, "-c " + sName + sExt) { WorkingDirectory = vFiles.Folder, UseShellExecute = false, RedirectStandardOutput = true });
				Assert.Equal(sName + ": OK", vCheck.StandardOutput.ReadToEnd().Trim());
			}
		}
	}
}
