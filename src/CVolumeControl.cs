/*
 * Wraps one natively allocated audio control object and forwards volume and mute calls to it,
 * turning each native boolean result into an int status of 0 for success and 1 for failure. The
 * constructor allocates and constructs the object, and Dispose or ReleaseNative destructs and
 * frees it, then nulls the pointer so later calls report failure instead of touching freed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    public unsafe class CVolumeControl : IDisposable
    {
        private SonyVzAudioControl* m_pSonyVzAudioControl;

        public CVolumeControl()
        {
            m_pSonyVzAudioControl = null;

            // If Construct throws, constructed stays false and the finally block frees the raw
            // allocation; if New returns null, the pointer stays null and every forwarding call
            // returns 1.
            SonyVzAudioControl* p = (SonyVzAudioControl*)NativeModule.New(4u);
            SonyVzAudioControl* s;
            bool constructed = false;
            try
            {
                s = p != null ? p->Construct() : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    NativeModule.Delete(p);
            }
            m_pSonyVzAudioControl = s;
        }
        private void ReleaseNative()
        {
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            if (p != null)
            {
                p->Destruct();
                NativeModule.Delete(p);
            }
            m_pSonyVzAudioControl = null;
        }

        public int Init(HWND__* hWnd)
        {
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            return p != null ? (p->InitObject(hWnd) ? 0 : 1) : 1;
        }
        public int UnInit()
        {
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            return p != null ? (p->UninitObject() ? 0 : 1) : 1;
        }
        public int GetVolume(int* pValue)
        {
            // The output is zeroed first so callers read 0 when the object is missing or the
            // native call fails.
            int result = 1;
            *pValue = 0;
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            if (p != null && p->GetVolume(pValue))
                result = 0;
            return result;
        }
        public int SetVolume(int lValue)
        {
            int result = 1;
            // Clamps to 0..100 before forwarding, so 150 becomes 100 and -5 becomes 0.
            if (lValue > 100)
                lValue = 100;
            else if (lValue < 0)
                lValue = 0;
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            if (p != null && p->SetMasterVolume(lValue))
                result = 0;
            return result;
        }
        public int SetMute([MarshalAs(UnmanagedType.U1)]bool bIsMute)
        {
            int result = 1;
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            if (p != null && p->SetMute(bIsMute))
                result = 0;
            return result;
        }
        public int GetMute(bool* pIsMute)
        {
            SonyVzAudioControl* p = m_pSonyVzAudioControl;
            // Returns 0 even with no object, and then the caller's flag is left unchanged.
            if (p != null)
                *pIsMute = p->GetMuteEnable();
            return 0;
        }

        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                SonyVzAudioControl* p = m_pSonyVzAudioControl;
                if (p != null)
                {
                    p->Destruct();
                    NativeModule.Delete(p);
                }
                // Nulling the pointer makes a repeated Dispose do nothing.
                m_pSonyVzAudioControl = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}
