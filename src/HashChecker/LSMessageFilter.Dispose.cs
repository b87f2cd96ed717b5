/*
 * Frees the string list and owner pointers through Module1 on Dispose, nulling each so repeated
 * calls free nothing twice.
 */
using System;
using System.Windows.Forms;

namespace HashChecker
{
    public partial class LSMessageFilter : IMessageFilter, IDisposable
    {
        private TfrmHashChecker FOwner;
        private unsafe TLSStringList* m_pDropStringList;
        private unsafe TLSOwner* m_pLSOwner;

        private unsafe void ReleaseNativeResources()
        {
            if (m_pDropStringList != null)
            {
                Module1.LSFreeStringList(m_pDropStringList);
            }
            // Nulled after freeing so a later call skips LSFreeStringList.
            m_pDropStringList = null;
            if (m_pLSOwner != null)
            {
                Module1.LSRelease(m_pLSOwner);
            }
            m_pLSOwner = null;
        }

        /// <summary>
        /// With disposing false nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseNativeResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup already ran, so the GC skips finalization.
            GC.SuppressFinalize(this);
        }
    }
}
