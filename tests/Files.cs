using System;
using System.IO;

/// <summary>A folder of test files, each holding its own name as text; deleted at the end.</summary>
public sealed class Files : IDisposable
{
	public readonly string Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hc-" + Guid.NewGuid().ToString("N"));

	public Files(params string[] vNames)
	{
		foreach (string sName in vNames)
		{
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path(sName)));
			File.WriteAllText(Path(sName), sName);
		}
	}

	public string Path(string sName) { return System.IO.Path.Combine(Folder, sName); }

	public void Dispose() { Directory.Delete(Folder, true); }
}
