using System;
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    /// <summary>
    /// Exporter wrapper for memory card output
    /// </summary>
    public class CMSExporterWrapper : IDisposable
    {
        /// <summary>
        /// Native notification object
        /// </summary>
        private unsafe CExporterNotify* m_notify;

        /// <summary>
        /// Constructor
        /// </summary>
        public CMSExporterWrapper()
        {
        }

        /// <summary>
        /// Releases the exporter
        /// </summary>
        private void ReleaseExporter()
        {
        }

        #region Private methods

        /// <summary>
        /// Copies a string into unmanaged memory
        /// </summary>
        /// <param name="s">String to copy</param>
        /// <returns>Pointer to the unmanaged copy</returns>
        private unsafe UInt16* GetUnmanagedString(string s)
        {
            UInt16* unmanagedString = null;

            try
            {
                // The returned block is unmanaged and stays allocated until the caller frees it
                // with Marshal.FreeHGlobal.
                unmanagedString = (UInt16*)Marshal.StringToHGlobalAuto(s);
            }
            catch (ArgumentException)
            {
            }
            catch (OutOfMemoryException)
            {
            }

            // Stays null when either exception is caught, so a null return means the copy failed.
            return unmanagedString;
        }

        #endregion Private methods

        #region Dispose

        /// <summary>
        /// Releases resources
        /// </summary>
        /// <param name="disposing">Whether called from Dispose</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Releases resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // Dispose(true) has already done the cleanup, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }

        #endregion Dispose
    }
}
