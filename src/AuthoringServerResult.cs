/*
 * Lists the result codes that authoring server calls report. Zero means success, and the error
 * codes fall into bands by leading hex digit: 0x100s, 0x200s, 0x300s, 0x400s and 0x600s.
 */
using System.Windows;

namespace ExporterWrapper
{
    /// <summary>
    /// Authoring Server?G???[?R?[?h
    /// </summary>
    public enum AuthoringServerResult
    {
        /// <summary>
        /// Members run from highest code to lowest. Casting a native code that is not listed still
        /// gives a valid enum value, but one with no name, so ToString shows the number.
        /// </summary>
        ResultErrorNotImpl = 0x601,
        ResultErrorUnknown = 0x600,
        ResultErrorVrMediaFull = 0x401,
        ResultErrorInVrWriting = 0x400,
        ResultErrorInvalidXml = 0x301,
        ResultErrorFailedReadingXml = 0x300,
        ResultErrorFailedFormatMedia = 0x223,
        ResultErrorFailedCreatingMenu = 0x222,
        ResultErrorFailedConverting = 0x221,
        ResultErrorWritingButCouldRetry = 0x220,
        ResultErrorInWriting = 0x212,
        ResultErrorInFormating = 0x211,
        ResultErrorInEjecting = 0x210,
        ResultErrorDriveStateUnknown = 0x20E,
        ResultErrorMediaTypeNotDvd = 0x20D,
        ResultErrorCannotcontinueAuthoring = 0x20B,
        ResultErrorCannotAddData = 0x20A,
        ResultErrorMediaUnknown = 0x209,
        ResultErrorMediaNotWritable = 0x203,
        ResultErrorMediaTypeDvdRWDataExist = 0x202,
        ResultErrorNoMedia = 0x201,
        ResultErrorNoDvdDrive = 0x200,
        RusultErrorJavaMoudleNotInstalled = 0x120,
        ResultErrorSystemDiskFull = 0x110,
        ResultErrorDriveNotFound = 0x10D,
        ResultErrorCreateProcess = 0x10C,
        ResultErrorCommunication = 0x10B,
        ResultErrorTimeout = 0x10A,
        ResultErrorInitializeTimeout = 0x109,
        ResultErrorAlreadyCreatingDvd = 0x108,
        ResultErrorAlreadyUsingAuthoringServer = 0x107,
        ResultErrorModuleVersion = 0x106,
        ResultErrorModuleNotInstalled = 0x105,
        ResultErrorInvalidArg = 0x102,
        ResultErrorSequence = 0x101,
        ResultErrorNotInitialized = 0x100,
        /// <summary>
        /// This is the only zero member, so any nonzero result is an error.
        /// </summary>
        ResultSucess = 0x000,
    }
}
