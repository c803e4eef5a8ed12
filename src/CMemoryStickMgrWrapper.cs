/*
 * Holds a native callback pointer and has a helper that copies a managed string into unmanaged
 * global memory for native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    /// <summary>
	/// ?T?v?F???????????̊Ǘ??N???X
    /// </summary>
	public class CMemoryStickMgrWrapper
    {
        /// <summary>
		/// ????????????????N???X
        /// </summary>
        private unsafe CMemoryStickMgrCallbackImpl* m_callback;

  		/// <summary>
		/// ?R???X?g???N?^
        /// </summary>
        public CMemoryStickMgrWrapper()
        {
        }

        #region ?v???C?x?[?g?E???\?b?h
 
        /// <summary>
		/// ???j?R?[?h??????|?C???^?ɕϊ?
        /// </summary>
		/// <param name="s">???j?R?[?h????????</param>
		/// <returns>????????惉?j?R?[?h??????|?C???^</returns>
        private unsafe UInt16* GetUnmanagedString(string s)
        {
            // Stays null if the copy throws ArgumentException, so callers must check for null.
            UInt16* unmanagedString = null;

            try
            {
                // The caller owns the returned block and must free it with Marshal.FreeHGlobal.
                // OutOfMemoryException is not caught and propagates.
                unmanagedString = (UInt16*)Marshal.StringToHGlobalAuto(s);
            }
            catch (ArgumentException e)
            {
                System.Diagnostics.Debug.WriteLine(e.StackTrace);
            }
            return unmanagedString;
        }

        #endregion ?v???C?x?[?g?E???\?b?h
    }
}
