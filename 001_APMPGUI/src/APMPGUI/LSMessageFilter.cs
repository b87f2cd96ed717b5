using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace APMPGUI;

public class LSMessageFilter : IMessageFilter, IDisposable
{
	private unsafe TLSOwner* m_pLSOwner;

	private GUIDlgSafe FOwner;

	public unsafe LSMessageFilter(TLSOwner* pLSOwner, GUIDlgSafe aOwner)
	{
		m_pLSOwner = pLSOwner;
		TLSOwner* pLSOwner2 = m_pLSOwner;
		// A null owner skips rff, matching the null check before rfg.
		if (pLSOwner2 != null)
		{
			Module1.rff(pLSOwner2);
		}
		FOwner = aOwner;
	}

	private unsafe void ReleaseOwner()
	{
		TLSOwner* pLSOwner = m_pLSOwner;
		if (pLSOwner != null)
		{
			Module1.rfg(pLSOwner);
		}
		// Cleared so a second Dispose never calls rfg again.
		m_pLSOwner = null;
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

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseOwner();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
