using System;
using System.Windows.Forms;

namespace HashChecker;

public partial class LSMessageFilter : IMessageFilter, IDisposable
{
	public unsafe LSMessageFilter(TLSOwner* pLSOwner, TfrmHashChecker aOwner)
	{
		m_pLSOwner = pLSOwner;
		// A null owner skips LSAddRef, matching the null check before LSRelease.
		if (m_pLSOwner != null)
		{
			Module1.LSAddRef(m_pLSOwner);
		}
		FOwner = aOwner;
	}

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
