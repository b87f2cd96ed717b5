/*
 * Drives the running program's file list through its dialogs, drag and drop, keys and buttons, and
 * checks the rows against what the system's md5sum, sha1sum, sha256sum and sha512sum tools print.
 * Each test makes its own temporary folder and its own App; the App is declared inside the Files
 * block, so the window closes before the folder is deleted. Controls belong to the program's
 * thread and are read or changed only through Do, except where a test reads a text directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FileListTests
{
	/// <summary>
	/// Each row's sub-item nColumn in list order; the tests use column 0 for the name, 1 for the
	/// size, 4 for the folder and 5 onward for the four progress values.
	/// </summary>
	private static string[] Column(App vApp, int nColumn)
	{
		return vApp.Do(() => vApp.Get<ListView>("lvJobs").Items.Cast<ListViewItem>().Select(i => i.SubItems[nColumn].Text).ToArray());
	}

	/// <summary>What md5sum, sha1sum, sha256sum and sha512sum print for the file.</summary>
	public static string[] Sums(string sFile)
	{
		// Each tool prints the hash, then the name after a space, so the text before the first
		// space is the hash. The order MD5, SHA1, SHA256, SHA512 is the hash-type index 0 to 3
		// that HashValue, the rename items and the detail boxes use.
		return new[] { "md5sum", "sha1sum", "sha256sum", "sha512sum" }.Select(s => Process.Start(new ProcessStartInfo(s, "\"" + sFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Split(' ')[0]).ToArray();
	}

	private static void Drop(App vApp, params string[] vPaths)
	{
		// OnDragDrop is the form's protected method, so the FileDrop data reaches the program's
		// drop handler just as a real drop would.
		vApp.Raise(vApp.Form, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, vPaths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
	}

	/// <summary>
	/// Only two of the three files are typed into the dialog, quoted and space-separated, so c.txt
	/// must not be listed. The click goes through BeginInvoke because the dialog runs modally on
	/// the window's thread; a Do would not return until the dialog closed.
	/// </summary>
	[Fact]
	public void AddsTwoFilesChosenInTheDialogWithTheirFourHashes()
	{
		using (Files vFiles = new Files("a.txt", "b.txt", "c.txt"))
		using (App vApp = new App())
		{
			OpenFileDialog openFileDialog = vApp.Get<OpenFileDialog>("openFileDialog");
			openFileDialog.InitialDirectory = vFiles.Folder;
			vApp.Form.BeginInvoke((Action)vApp.Get<ToolStripMenuItem>("toolStripButtonAddFiles").PerformClick);
			Form vDialog = null;
			// The dialog's private form field stays null until it is shown, so waiting on it and
			// on Visible means the typed names reach a live dialog.
			App.Wait(() => (vDialog = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(openFileDialog)) != null && vApp.Do(() => vDialog.Visible));
			vApp.Do(() =>
			{
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(openFileDialog)).Text = "\"a.txt\" \"b.txt\"";
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(openFileDialog)).PerformClick();
			});
			vApp.WaitHashed(2);
			Assert.Equal(new[] { "a.txt", "b.txt" }, Column(vApp, 0));
			// Sub-items 5 to 8 hold one progress value per hash type; four times "100" means every
			// hash of the first row is finished.
			Assert.Equal(new[] { "100", "100", "100", "100" }, vApp.Do(() => vApp.Get<ListView>("lvJobs").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(5).Select(s => s.Text).ToArray()));
			THashItem pItem = vApp.Do(() => (THashItem)vApp.Get<ListView>("lvJobs").Items[1].Tag);
			Assert.Equal(Sums(vFiles.Path("b.txt")), Enumerable.Range(0, 4).Select(pItem.HashValue).ToArray());
		}
	}

	/// <summary>
	/// other.txt lies outside d, so only the two files below d are expected, and listing d/sub
	/// shows that subfolders are read. The folder column is sorted, so the test does not depend on
	/// listing order.
	/// </summary>
	[Fact]
	public void AddsAFolderWithItsSubfolder()
	{
		using (Files vFiles = new Files("d/a.txt", "d/sub/b.txt", "other.txt"))
		using (App vApp = new App())
		{
			FolderBrowserDialog folderBrowserDialog = vApp.Get<FolderBrowserDialog>("folderBrowserDialog");
			vApp.Form.BeginInvoke((Action)vApp.Get<ToolStripMenuItem>("toolStripButtonAddFolder").PerformClick);
			Form vDialog = null;
			App.Wait(() => (vDialog = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folderBrowserDialog)) != null && vApp.Do(() => vDialog.Visible));
			vApp.Do(() =>
			{
				folderBrowserDialog.SelectedPath = vFiles.Path("d");
				((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folderBrowserDialog)).PerformClick();
			});
			vApp.WaitHashed(2);
			Assert.Equal(new[] { vFiles.Path("d"), vFiles.Path("d/sub") }, Column(vApp, 4).OrderBy(s => s));
		}
	}

	/// <summary>
	/// Dropping a.txt again, a path that does not exist, and the folder holding both listed files
	/// must leave just the two rows. The check needs no wait because Raise returns only after the
	/// drop handler has run.
	/// </summary>
	[Fact]
	public void AddsADroppedFileOnceAndSkipsAMissingPath()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (App vApp = new App(vFiles.Path("a.txt")))
		{
			vApp.WaitHashed(1);
			Drop(vApp, vFiles.Path("b.txt"));
			vApp.WaitHashed(2);
			Drop(vApp, vFiles.Path("a.txt"), vFiles.Path("missing.txt"), vFiles.Folder);
			Assert.Equal(new[] { "a.txt", "b.txt" }, Column(vApp, 0));
		}
	}

	/// <summary>
	/// Adding the rows and deleting a.txt happen in one call on the window's thread. The list still
	/// reaches 100% although a.txt's progress stays at "0".
	/// </summary>
	[Fact]
	public void AFileThatCannotBeReadKeepsItsStatesAtZeroAndTheOthersGoOn()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (App vApp = new App())
		{
			vApp.Do(() =>
			{
				vApp.Form.OnDropPaths(new[] { vFiles.Path("a.txt"), vFiles.Path("b.txt") });
				File.Delete(vFiles.Path("a.txt"));
			});
			vApp.WaitHashed(2);
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			// The string indexer finds a row by its key, which these tests expect to be the file's
			// full path.
			Assert.Equal("0", vApp.Do(() => lvJobs.Items[vFiles.Path("a.txt")].SubItems[5].Text));
			Assert.Equal("100", vApp.Do(() => lvJobs.Items[vFiles.Path("b.txt")].SubItems[5].Text));
		}
	}

	/// <summary>
	/// Selecting a row first fills the detail boxes, so an empty SHA1 box shows that the reset
	/// cleared them too.
	/// </summary>
	[Fact]
	public void ResetEmptiesTheList()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (App vApp = new App(vFiles.Folder))
		{
			vApp.WaitHashed(2);
			vApp.Do(() => vApp.Get<ListView>("lvJobs").Items[0].Selected = true);
			vApp.Do(() => vApp.Get<ToolStripButton>("toolStripButtonReset").PerformClick());
			Assert.Equal(0, vApp.Do(() => vApp.Get<ListView>("lvJobs").Items.Count));
			Assert.Equal("", vApp.Get<TextBox>("textHashSHA1").Text);
			Assert.Equal("0%", vApp.Get<ToolStripLabel>("toolStripLabelPercent").Text);
		}
	}

	/// <summary>
	/// The settings file is read again on each lookup, so writing it after the program has started
	/// still takes effect. With no setting, deleting rows 0 and 2 of three leaves one row; with
	/// either protection set to 1, all three remain.
	/// </summary>
	[Theory]
	[InlineData("", 1)]
	[InlineData("XLS_USRCFG_GET_FILE_PROT=1", 3)]
	[InlineData("XLS_USRCFG_GET_PROG_PROT=1", 3)]
	public void DeleteRemovesTheSelectedRowsUnlessProtectionIsOn(string sSettings, int nLeft)
	{
		using (Files vFiles = new Files("a.txt", "b.txt", "c.txt"))
		using (App vApp = new App(vFiles.Folder))
		{
			App.Settings(sSettings);
			vApp.WaitHashed(3);
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.Do(() => { lvJobs.Items[0].Selected = true; lvJobs.Items[2].Selected = true; });
			vApp.Raise(lvJobs, "OnKeyUp", new KeyEventArgs(Keys.Delete));
			Assert.Equal(nLeft, vApp.Do(() => lvJobs.Items.Count));
		}
	}

	[Fact]
	public void SelectAllSelectsEveryRow()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (App vApp = new App(vFiles.Folder))
		{
			vApp.WaitHashed(2);
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.Raise(lvJobs, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
			Assert.Equal(2, vApp.Do(() => lvJobs.SelectedItems.Count));
		}
	}

	/// <summary>
	/// The Opener is disposed after the App, so PATH still leads to the fake opener until the
	/// program has ended.
	/// </summary>
	[Fact]
	public void DoubleClickHandsTheFileToTheOpener()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (Opener vOpener = new Opener())
		using (App vApp = new App(vFiles.Folder))
		{
			vApp.WaitHashed(2);
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.Do(() => lvJobs.Items[vFiles.Path("b.txt")].Selected = true);
			vApp.Raise(lvJobs, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(vFiles.Path("b.txt"), vOpener.Next());
		}
	}

	/// <summary>
	/// Files with no names never creates its folder, so the test creates it. Sizes of 9, 100 and 10
	/// bytes would sort as text to "10", "100", "9"; the expected "9", "10", "100" shows a numeric
	/// sort, and a second click on the column reverses it.
	/// </summary>
	[Fact]
	public void ClickingFileSizeSortsByNumberBothWays()
	{
		using (Files vFiles = new Files())
		using (App vApp = new App())
		{
			Directory.CreateDirectory(vFiles.Folder);
			foreach (int nSize in new[] { 9, 100, 10 }) File.WriteAllText(vFiles.Path(nSize + ".txt"), new string('x', nSize));
			vApp.Do(() => vApp.Form.OnDropPaths(new[] { vFiles.Folder }));
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			vApp.Raise(lvJobs, "OnColumnClick", new ColumnClickEventArgs(1));
			Assert.Equal(new[] { "9", "10", "100" }, Column(vApp, 1));
			vApp.Raise(lvJobs, "OnColumnClick", new ColumnClickEventArgs(1));
			Assert.Equal(new[] { "100", "10", "9" }, Column(vApp, 1));
		}
	}

	/// <summary>
	/// The comparer takes a column, a reverse flag and a kind. As times, "9:00:00" comes before
	/// "10:00:00", and as numbers 9 comes before 10, although as text both pairs would sort the
	/// other way; setting the reverse flag turns the number result around.
	/// </summary>
	[Fact]
	public void TheComparerComparesTextTimesAndNumbers()
	{
		ListViewItem Row(string s) => new ListViewItem(new[] { s });
		Assert.True(new ListViewItemComparer(0, false, 1).Compare(Row("b"), Row("A")) > 0);
		Assert.True(new ListViewItemComparer(0, false, 2).Compare(Row("9:00:00"), Row("10:00:00")) < 0);
		Assert.True(new ListViewItemComparer(0, false, 3).Compare(Row("9"), Row("10")) < 0);
		Assert.True(new ListViewItemComparer(0, true, 3).Compare(Row("9"), Row("10")) > 0);
	}
}
