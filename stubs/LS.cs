// Stand-in for the maker's native LS library and for the Win32 calls the program makes (Sleep, the
// elevated restart): a small managed replacement with only the members that the program calls. The LS
// types are unmanaged structs; one that must reach managed objects holds a GCHandle, as gcroot does.
// The LS texts and settings come from the optional key=value file LSSettings.ini beside the program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public struct TLSOwner { public int m_nRefCount; }
public struct TLSStringList
{
	public GCHandle m_hStrings;
	public List<string> Strings => (List<string>)m_hStrings.Target;
}
public struct TLSDragFiles { }
public struct TLSUserConfig { }
public struct TLSErrHandler { }
public struct TLSSkin { }
public struct TLSFile { }
public struct tag_TLSLngFil { }
public struct HWND__ { }

public static unsafe partial class Module1
{
	// Texts handed out by XLS_*, kept for the program's lifetime as the library's string table is.
	private static readonly Dictionary<string, IntPtr> m_LSTexts = new Dictionary<string, IntPtr>();

	public static void LSAddRef(TLSOwner* pLSOwner) { pLSOwner->m_nRefCount++; }
	public static void LSRelease(TLSOwner* pLSOwner) { if (--pLSOwner->m_nRefCount == 0) Marshal.FreeHGlobal((IntPtr)pLSOwner); }
	public static void LSFreeStringList(TLSStringList* pList) { pList->m_hStrings.Free(); Marshal.FreeHGlobal((IntPtr)pList); }
	public static void LSFreeString(void* pStr) { Marshal.FreeHGlobal((IntPtr)pStr); }
	public static void delete(void* pMem, ulong uSize) { Marshal.FreeHGlobal((IntPtr)pMem); }
	public static void Sleep(int nMilliseconds) { System.Threading.Thread.Sleep(nMilliseconds); }

	/// <summary>Hands a URL or a file to the desktop's opener. The flag has no use here.</summary>
	public static bool OpenURL(TLSOwner* pLSOwner, sbyte* pURL, bool bFlag)
	{
		try
		{
			Process.Start("xdg-open", "\"" + AnsiToStr(pURL) + "\"");
			return true;
		}
		catch (System.ComponentModel.Win32Exception)
		{
			return false;
		}
	}

	public static bool LSMsgBoxEx(TLSOwner* pLSOwner, sbyte* pText, sbyte* pCaption, bool bFlag)
	{
		MessageBox.Show(AnsiToStr(pText), AnsiToStr(pCaption));
		return true;
	}

	/// <summary>The value for pKey in LSSettings.ini beside the program, or null.</summary>
	private static string LSSetting(string pKey)
	{
		string sFile = Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "LSSettings.ini");
		if (File.Exists(sFile))
			foreach (string sLine in File.ReadAllLines(sFile))
				if (sLine.StartsWith(pKey + "=")) return sLine.Substring(pKey.Length + 1);
		return null;
	}

	/// <summary>The text for pKey; a key with no entry gives its own name.</summary>
	private static sbyte* LSText(string pKey)
	{
		string sText = LSSetting(pKey) ?? pKey;
		if (!m_LSTexts.ContainsKey(sText)) m_LSTexts[sText] = (IntPtr)StrToAnsi(sText);
		return (sbyte*)m_LSTexts[sText];
	}

	public static sbyte* XLS_TXT_FACEBOOKLINK(TLSOwner* pLSOwner) { return LSText("XLS_TXT_FACEBOOKLINK"); }
	public static sbyte* XLS_TXT_TWITTERLINK(TLSOwner* pLSOwner) { return LSText("XLS_TXT_TWITTERLINK"); }
	public static sbyte* XLS_TXT_NEWSLETTERLINK(TLSOwner* pLSOwner) { return LSText("XLS_TXT_NEWSLETTERLINK"); }
	public static sbyte* XLS_TXT_HOMEPAGELINK(TLSOwner* pLSOwner) { return LSText("XLS_TXT_HOMEPAGELINK"); }
	public static sbyte* XLS_TXT_DSGVOLINK(TLSOwner* pLSOwner) { return LSText("XLS_TXT_DSGVOLINK"); }
	public static sbyte* XLS_TXT_ABOUT(TLSOwner* pLSOwner) { return LSText("XLS_TXT_ABOUT"); }
	public static sbyte* XLS_TXT_BZN_HASHCHECKER(TLSOwner* pLSOwner) { return LSText("XLS_TXT_BZN_HASHCHECKER"); }
	public static sbyte* XLS_MAIL_Support(TLSOwner* pLSOwner) { return LSText("XLS_MAIL_Support"); }
	public static sbyte* XLS_PROGRAM_INFO_URL(TLSOwner* pLSOwner) { return LSText("XLS_PROGRAM_INFO_URL"); }
	public static sbyte* XLS_TXT_REGISTRATIONSPAGE(TLSOwner* pLSOwner, int nPage) { return LSText("XLS_TXT_REGISTRATIONSPAGE"); }
	public static int XLS_USRCFG_GET_FILE_PROT(sbyte* pProductID) { return Convert.ToInt32(LSSetting("XLS_USRCFG_GET_FILE_PROT") ?? "0"); }
	public static int XLS_USRCFG_GET_PROG_PROT(sbyte* pProductID) { return Convert.ToInt32(LSSetting("XLS_USRCFG_GET_PROG_PROT") ?? "0"); }

	/// <summary>The update server's answer: the newest version from the settings, null when it has none.</summary>
	public static sbyte* LSGetNewestVersion(TLSOwner* pLSOwner)
	{
		return LSSetting("XLS_UPDATE_VERSION") == null ? null : LSText("XLS_UPDATE_VERSION");
	}

	/// <summary>
	/// Starts the program again. This machine has no elevation: either way it is a plain new process
	/// (Mono with the program), and LS_CALL_AS_ADMIN tells it which way it was called.
	/// </summary>
	public static bool LSRunAs(TLSOwner* pLSOwner, bool bAsAdmin)
	{
		ProcessStartInfo vInfo = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + typeof(Module1).Assembly.Location + "\"");
		vInfo.UseShellExecute = false;
		vInfo.EnvironmentVariables["LS_CALL_AS_ADMIN"] = bAsAdmin ? "1" : "0";
		return Process.Start(vInfo) != null;
	}

	public static bool LSCalledAsAdmin() { return Environment.GetEnvironmentVariable("LS_CALL_AS_ADMIN") == "1"; }
}
