using CommonWrapper;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ExporterWrapper
{
    /// <summary>
    /// Callback that returns playback data
    /// </summary>
    public delegate ulong CallbackFunc(uint msgid, ulong param1, ulong param2);

    /// <summary>
    /// ?T?v?FMediaSelector?A???????C???E?B???h?E?????R???g???[???z?X?g
    /// </summary>
    public partial class CPreviewHwndHost : HwndHost
    {
        /// <summary>
        /// ???ݒ?
        /// </summary>
        private int m_width;

        /// <summary>
        /// ?c??
        /// </summary>
        private int m_height;

        /// <summary>
        /// x?ʒu
        /// </summary>
        private int m_topLeftX;

        /// <summary>
        /// y?ʒu
        /// </summary>
        private int m_topLeftY;

        /// <summary>
        /// ?v???C??
        /// </summary>
        private IPlayControl m_pEditor;

        /// <summary>
        /// ?E?B???h?E?n???h??
        /// </summary>
        private unsafe HWND__* m_hWnd;

        /// <summary>
        /// ?e?E?B???h?E?n???h??
        /// </summary>
        private unsafe HWND__* m_hWndParent;

        /// <summary>
        /// ?f?f?[?^????????Ԃ???R?[???o?b?N?̃f???Q?[?g
        /// </summary>
        private CallbackFunc m_pCallbackFunc;
        
        /// <summary>
        /// ?{?????[??
        /// </summary>
        public CVolumeControl pVolumeControl;
        /// <summary>
        /// Volume callback kept here after SetVolumnCallback and cleared to null in the
        /// constructor.
        /// </summary>
        public IVolumeCallback m_callback;

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern unsafe bool DestroyWindow(HWND__* hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe HWND__* CreateWindowEx(int dwExStyle, string lpClassName, string lpWindowName,
            int dwStyle, int x, int y, int nWidth, int nHeight, HWND__* hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);

        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;

        /// <summary>
        /// ?R???X?g???N?^
        /// </summary>
        /// <param name="topLeftX">?x?ʒu</param>
        /// <param name="topLeftY">y?ʒu</param>
        /// <param name="width">???ݒ?</param>
        /// <param name="height">?c??</param>
        public unsafe CPreviewHwndHost(int topLeftX, int topLeftY, int width, int height)
        {
            m_width = width;
            m_height = height;
            m_topLeftX = topLeftX;
            m_topLeftY = topLeftY;
            m_pEditor = null;
            m_hWnd = null;
            m_hWndParent = null;
            m_pCallbackFunc = null;
            pVolumeControl = null;
            m_callback = null;

            // This stays false only if creating CVolumeControl throws, and in that case the
            // finally block disposes the half-built host.
            bool constructed = false;

            try
            {
                pVolumeControl = new CVolumeControl();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Disposes with true, which destroys any window already made before the
                    // exception carries on.
                    Dispose(true);
                }
            }
        }

        #region ?v???C?x?[?g?E???\?b?h
 
        /// <summary>
        /// ?E?B???h?E?n???h???̔j??
        /// </summary>
        private unsafe void DestoryWindowPal()
        {
            // Copies the handle to a local first and destroys the window only if a handle exists,
            // so a zero handle is never passed to DestroyWindow.
            HWND__* hWnd = m_hWnd;
            if (hWnd != null)
            {
                DestroyWindow(hWnd);
            }
        }

        #endregion ?v???C?x?[?g?E???\?b?h
  
        #region ?p?u???b?N?E???\?b?h
     
		/// <summary>
		/// ?v???C????????
		/// </summary>
		/// <param name="pEditor">TVideoEditor</param>
		public void SetManagedClass(IPlayControl pEditor)
		{
			m_pEditor = pEditor;
		}

        /// <summary>
		/// ?E?B???h?E?z?X?g????
        /// </summary>
        public unsafe void SetWindowToHandler()
        {
			// Does nothing until SetManagedClass has supplied an editor.
			if (m_pEditor != null)
			{
				// The player is given the window handle first, and the volume control is then
				// bound to the same handle.
				m_pEditor.InitPlay(m_hWnd, m_hWndParent);

                //?I???u?W?F?N?g?ɓn??
                // The old volume control is uninitialised before Init is called again, so it is
                // never bound twice.
                //?X?V
                if (pVolumeControl != null)
                {
                    // ???̃R???g???[????j??
                    pVolumeControl.UnInit();
                    // ???ݔ????̃R???g???[?????K?p
                    pVolumeControl.Init(m_hWnd);
                }
			}
		}


        /// <summary>
		/// ?f?f?[?^????????Ԃ???R?[???o?b?N???Z?b?g
        /// </summary>
		/// <param name="callback">?f?f?[?^?????{???C?P?[?V?????R?[???o?b?N??????羗</param>
        public void SetCallback(CallbackFunc callback)
        {
            // The delegate is held in a field so the garbage collector does not collect it while
            // native code may still call it.
            m_pCallbackFunc = callback;
        }

        /// <summary>
		/// ???R???[?_???ؑ֔???????̃R?[???o?b?N???Z?b?g
        /// </summary>
        /// <param name="callback">??????????{???C?P?[?V?????R?[???o?b?N??????羗/param>
        public void SetVolumnCallback(IVolumeCallback callback)
        {
            m_callback = callback;
        }
        #endregion ?p?u???b?N?E???\?b?h


        #region ?伮???\?b?h
    
        /// <summary>
        /// Creates the preview child window under the parent that WPF hands in
        /// </summary>
        /// <param name="hwndParent">Parent window</param>
        protected override unsafe HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            m_hWndParent = (HWND__*)hwndParent.Handle;
            m_hWnd = CreateWindowEx(0, "static", "", WS_CHILD | WS_VISIBLE,
                m_topLeftX, m_topLeftY, m_width, m_height, m_hWndParent, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            return new HandleRef(this, (IntPtr)m_hWnd);
        }

        /// <summary>
        /// ?E?B???h?E?n???h???̔j???̗v??
        /// </summary>
        /// <param name="p"></param>
        protected override void DestroyWindowCore(HandleRef p)
        {
        }

        /// <summary>
        /// ?ʒu???ύX?????Ƃ??ɌĂ΂??
        /// </summary>
        /// <param name="rcBoundingBox"></param>
        protected override void OnWindowPositionChanged(Rect rcBoundingBox)
        {
            // Only passes the call to the base class; size and position stay with HwndHost.
            base.OnWindowPositionChanged(rcBoundingBox);
        }
        #endregion ?伮???\?b?h

        #region ?f?X?g???N?^?E?t?@?C?i???C?U
            /// <summary>
            /// ???\?[?XRelease?p
            /// </summary>
            /// <param name="disposing">?O????̃???o?̒????̃n???h????????[?X?ɂ??邩?ǂ???</param>
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // On an explicit Dispose the native window is destroyed first, and the base class
                // still releases in finally even if that throws.
                if (disposing)
                {
                    try
                    {
                        DestoryWindowPal();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    // From the finalizer only the base class releases; the native window is not
                    // touched here.
                    base.Dispose(false);
                }
            }
 
        #endregion ?f?X?g???N?^?E?t?@?C?i???C?U
    }
}
