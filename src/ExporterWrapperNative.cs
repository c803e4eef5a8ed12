namespace ExporterWrapper
{
    /// <summary>
    /// Native functions of the library that MediaFileManager calls as ExporterWrapper.Xxx
    /// </summary>
    internal static unsafe class ExporterWrapper
    {
        /// <summary>
        /// Width of the opened picture; 0 before a file is opened
        /// </summary>
        internal static int MediaFileManager_GetWidth(TImage* image)
        {
            return image != null ? image->width : 0;
        }

        internal static int MediaFileManager_GetHeight(TImage* image)
        {
            return image != null ? image->height : 0;
        }

        internal static int MediaFileManager_GetSize(TImage* image)
        {
            return image != null ? image->size : 0;
        }

        internal static int MediaFileManager_GetOrientation(TExifFile* exif)
        {
            return exif->orientation;
        }
    }
}
