using System;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
	[Fact]
	public void StartsWithItsWholeWindow()
	{
		using (App vApp = new App("/tmp/a.txt", "/tmp/b.txt"))
		{
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			App.Wait(() => vApp.Do(() => lvJobs.Items.Count == 2));
			Assert.Equal(9, vApp.Do(() => lvJobs.Columns.Count));
		}
	}

	[Fact]
	public void StartsAgain()
	{
		using (App vApp = new App("/tmp/a.txt"))
		{
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			App.Wait(() => vApp.Do(() => lvJobs.Items.Count == 1));
		}
	}
}
