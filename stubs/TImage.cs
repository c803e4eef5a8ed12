// Replacement for the native image library's TImage: it decodes the file with System.Drawing and
// keeps the picture's width, height and size in bytes. Allocated with NativeModule.New.
using System;
using System.Drawing;
using System.IO;

internal struct TImage
{
    public int width;
    public int height;
    public int size;

    /// <summary>
    /// Reads the picture in the file; false where it can't be read as a picture.
    /// </summary>
    internal bool Open(string fileName)
    {
        try
        {
            using (Image image = Image.FromFile(fileName))
            {
                width = image.Width;
                height = image.Height;
            }
            size = (int)new FileInfo(fileName).Length;
            return true;
        }
        catch (Exception e) when (e is IOException || e is OutOfMemoryException
            || e is ArgumentException || e is UnauthorizedAccessException)
        {
            // Image.FromFile reports a file that is not a picture as OutOfMemoryException.
            return false;
        }
    }
}
