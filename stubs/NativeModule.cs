// Replacement for the native module's C runtime functions that the library calls.
// New and Delete are the C runtime's allocator, here on Marshal.AllocHGlobal and FreeHGlobal.
// IsHwEnvironment is a stand-in for the check of the maker's own hardware: it always refuses.
using System.Runtime.InteropServices;

internal static unsafe class NativeModule
{
    /// <summary>
    /// Allocates size bytes of unmanaged memory, as operator new does.
    /// </summary>
    internal static void* New(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    /// <summary>
    /// Frees memory that New allocated, as operator delete does; null is allowed.
    /// </summary>
    internal static void Delete(void* p)
    {
        Marshal.FreeHGlobal((System.IntPtr)p);
    }

    /// <summary>
    /// Tells whether this machine is the maker's own hardware. The stand-in answers false,
    /// whatever its argument.
    /// </summary>
    internal static bool IsHwEnvironment(bool check)
    {
        return false;
    }
}
