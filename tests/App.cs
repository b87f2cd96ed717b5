using System;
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

	public bool Closed => !m_Thread.IsAlive;

	public void Dispose()
	{
		if (m_Thread.IsAlive) Form.BeginInvoke((Action)Form.Close);
		Assert.True(m_Thread.Join(20000), "the program did not end");
	}
}
