using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace HashChecker
{
	static class Program
	{
		/// <summary>
		/// Creates the LS owner and the core, hands them with the files named on the command line to
		/// the main window, and runs it with the message filter installed. The window releases what
		/// it was handed in DestroyForm, the filter its owner reference in Dispose.
		/// </summary>
		[STAThread]
		unsafe static void Main(string[] args)
		{
			TLSOwner* pLSOwner = (TLSOwner*)Marshal.AllocHGlobal(sizeof(TLSOwner));
			pLSOwner->m_nRefCount = 1;
			TLSStringList* pLSDragList = (TLSStringList*)Marshal.AllocHGlobal(sizeof(TLSStringList));
			pLSDragList->m_hStrings = GCHandle.Alloc(new List<string>(args));
			TfrmHashChecker frmHashChecker = new TfrmHashChecker();
			THashChecker* pHashChecker = (THashChecker*)Marshal.AllocHGlobal(sizeof(THashChecker));
			pHashChecker->m_hOwner = GCHandle.Alloc(frmHashChecker);
			frmHashChecker.m_pHashChecker = pHashChecker;
			frmHashChecker.m_pLSOwner = pLSOwner;
			frmHashChecker.m_pProductID = Module1.StrToAnsi("HashChecker");
			frmHashChecker.m_pLSDragList = pLSDragList;
			frmHashChecker.m_bCallAsAdminInt = Module1.LSCalledAsAdmin();
			using (LSMessageFilter pFilter = new LSMessageFilter(pLSOwner, frmHashChecker))
			{
				Application.AddMessageFilter(pFilter);
				Application.Run(frmHashChecker);
				Application.RemoveMessageFilter(pFilter);
			}
		}
	}
}
