using System;
using System.IO;
using Xunit;

/// <summary>An xdg-open of the test's own first on PATH: it notes what it was handed, a line each.</summary>
public sealed class Opener : IDisposable
{
	private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "hc-open-" + Guid.NewGuid().ToString("N"));
	private readonly string m_sPath = Environment.GetEnvironmentVariable("PATH");
	private int m_nRead;

	public Opener()
	{
		Directory.CreateDirectory(m_sFolder);
		File.WriteAllText(Path.Combine(m_sFolder, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$1\" >> \"" + m_sFolder + "/opened\"\n");
		System.Diagnostics.Process.Start("chmod", "+x \"" + m_sFolder + "/xdg-open\"").WaitForExit();
		Environment.SetEnvironmentVariable("PATH", m_sFolder + ":" + m_sPath);
	}

	/// <summary>The next text the opener was handed.</summary>
	public string Next()
	{
		string sFile = Path.Combine(m_sFolder, "opened");
		App.Wait(() => File.Exists(sFile) && File.ReadAllLines(sFile).Length > m_nRead);
		return File.ReadAllLines(sFile)[m_nRead++];
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("PATH", m_sPath);
		Directory.Delete(m_sFolder, true);
	}
}
