// Replacement for the native image library's TExifFile: it reads the file's Exif data with
// MetadataExtractor: whether there is any, and the orientation tag that it keeps, 1 where the tag
// is absent. Allocated with NativeModule.New.
using System.IO;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;

internal struct TExifFile
{
    public int orientation;

    /// <summary>
    /// Reads the Exif data of the file; true where the file holds any.
    /// </summary>
    internal bool Open(string fileName)
    {
        bool hasExif = false;
        orientation = 1;
        try
        {
            var directories = ImageMetadataReader.ReadMetadata(fileName);
            hasExif = directories.OfType<ExifDirectoryBase>().Any();
            ExifIfd0Directory ifd0 = directories.OfType<ExifIfd0Directory>().FirstOrDefault();
            int value;
            if (ifd0 != null && ifd0.TryGetInt32(ExifDirectoryBase.TagOrientation, out value))
            {
                orientation = value;
            }
        }
        catch (System.Exception e) when (e is IOException || e is ImageProcessingException)
        {
        }
        return hasExif;
    }
}
