// Declaration of the Win32 window-handle type, as windows.h declares it: HWND is HWND__*.
// The library only passes these pointers on; it never reads the member.
public struct HWND__
{
    public int unused;
}
