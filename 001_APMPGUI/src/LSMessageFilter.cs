using System;
using System.Windows.Forms;
using CG.Animation;
using APMPGUI;

public partial class LSMessageFilter : IMessageFilter, IDisposable
{
	private GUIDlgCryptAby FOwner;

	private unsafe TLSStringList* m_pDropStringList;

	private unsafe TLSOwner* m_pLSOwner;
	private unsafe void sdp()
	{
		if (m_pDropStringList != null)
		{
			Module1.rfa(m_pDropStringList);
		}
		// Nulling after release keeps a second Dispose from freeing the list again.
		m_pDropStringList = null;
		if (m_pLSOwner != null)
		{
			Module1.rfg(m_pLSOwner);
		}
		m_pLSOwner = null;
	}
	protected virtual void Dispose(bool A_0)
	{
		// Native handles are freed only on explicit disposal.
		if (A_0)
		{
			sdp();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
