using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace HashChecker;

public partial class LSMessageFilter : IMessageFilter, IDisposable
{
	public unsafe LSMessageFilter(TLSOwner* pLSOwner, TfrmHashChecker aOwner)
	{
		m_pLSOwner = pLSOwner;
		TLSOwner* pLSOwner2 = m_pLSOwner;
		// A null owner skips LSAddRef, matching the null check before LSRelease.
		if (pLSOwner2 != null)
		{
			Module1.LSAddRef(pLSOwner2);
		}
		FOwner = aOwner;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool PreFilterMessage(ref Message m)
	{
		bool result = false;
		if (m.Msg == 2035)
		{
			// True consumes the message, so Windows Forms does not dispatch it further.
			result = true;
			FOwner.DoShowNormal();
		}
		return result;
	}
}
