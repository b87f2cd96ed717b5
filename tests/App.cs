using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HashChecker;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The program, started through its own Main on a thread of its own, and its window.</summary>
public sealed class App : IDisposable
{
	public TfrmHashChecker Form;
	private Thread m_Thread;

	public App(params string[] vArgs)
	{
		m_Thread = new Thread(() => typeof(TfrmHashChecker).Assembly.EntryPoint.Invoke(null, new object[] { vArgs }));
		m_Thread.SetApartmentState(ApartmentState.STA);
		m_Thread.Start();
		Wait(() => (Form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] as TfrmHashChecker : null) != null && Form.IsHandleCreated && Form.Visible);
		// Shown, and the files named on the command line handed on.
		Wait(() => Do(() => Get<ListView>("lvJobs").Columns.Count == 9 && !Form.tmrStartUp.Enabled));
	}

	public static void Wait(Func<bool> fDone, int nSeconds = 20)
	{
		for (DateTime vEnd = DateTime.Now.AddSeconds(nSeconds); !fDone(); Thread.Sleep(50))
			Assert.True(DateTime.Now < vEnd, "timed out");
	}

	public T Do<T>(Func<T> fAction) { return (T)Form.Invoke(fAction); }
	public void Do(Action fAction) { Form.Invoke(fAction); }

	/// <summary>A private member of the window, such as a control.</summary>
	public T Get<T>(string sName) { return (T)typeof(TfrmHashChecker).GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form); }
	public object Call(string sName, params object[] vArgs) { return Do(() => typeof(TfrmHashChecker).GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, vArgs)); }

	/// <summary>Raises an event of a control as the user's input would, through its On... method.</summary>
	public void Raise(object pControl, string sMethod, EventArgs e)
	{
		Do(() => pControl.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(pControl, new object[] { e }));
	}

	/// <summary>Writes the LS settings file beside the program; the app deletes it at its end.</summary>
	public static void Settings(string sText) { File.WriteAllText(SettingsFile, sText); }
	private static string SettingsFile => Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "LSSettings.ini");

	/// <summary>Waits until nCount files are listed and the percent label says all are hashed.</summary>
	public void WaitHashed(int nCount)
	{
		Wait(() => Do(() => Get<ListView>("lvJobs").Items.Count == nCount && Get<ToolStripLabel>("toolStripLabelPercent").Text == "100%"));
	}

	public bool Closed => !m_Thread.IsAlive;

	public void Dispose()
	{
		if (m_Thread.IsAlive) Form.BeginInvoke((Action)Form.Close);
		File.Delete(SettingsFile);
		Assert.True(m_Thread.Join(20000), "the program did not end");
	}
}
