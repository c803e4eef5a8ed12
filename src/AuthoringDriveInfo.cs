/*
 * Sequential-layout struct pairing a drive name string with a drive letter held as an unsigned
 * integer.
 */
using System.Runtime.InteropServices;

namespace ExporterWrapper
{
    /// <summary>
    /// ?f?B?X?N???̏???̒ǉ?
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AuthoringDriveInfo
    {
        public string strName;
        public uint dwDriveLetter;
    };
}
