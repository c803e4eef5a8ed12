/*
 * Returns the boolean result of NativeModule.IsHwEnvironment called with true, marshaled to
 * callers as a single byte.
 */
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    public unsafe class SonyCheckWrapper
    {
        public SonyCheckWrapper()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Check()
        {
            return NativeModule.IsHwEnvironment(true);
        }
    }
}
