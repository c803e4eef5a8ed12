using System;
using CommonWrapper;
using ExporterWrapper;

namespace Example
{
    /// <summary>
    /// Usage: Example.exe &lt;image file&gt; &lt;volume level&gt; &lt;video profile&gt;
    /// </summary>
    internal static class Program
    {
        private static unsafe int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe <image file> <volume level> <video profile>");
                return 2;
            }

            MediaFileManager image = MediaFileManager.GetInstance();
            if (image.Open(args[0]))
            {
                Console.WriteLine("image: {0} x {1}, {2} bytes, orientation {3}, Exif {4}",
                    image.GetWidth(), image.GetHeight(), image.GetSize(), image.GetOrientation(), image.IsExif());
            }
            else
            {
                Console.WriteLine("image: {0} can't be opened", args[0]);
            }

            using (CVolumeControl volume = new CVolumeControl())
            {
                // The window that the preview host would hand in.
                HWND__ window = new HWND__();
                int level;
                bool mute = false;
                volume.Init(&window);
                volume.SetVolume(int.Parse(args[1]));
                volume.GetVolume(&level);
                Console.WriteLine("volume: {0}", level);
                volume.SetMute(true);
                volume.GetMute(&mute);
                Console.WriteLine("mute: {0}", mute);
                volume.UnInit();
            }

            Console.WriteLine("hardware check: {0}", new SonyCheckWrapper().Check());

            CommonAPIWrapper.MediaFileWrapper.VideoProfile = uint.Parse(args[2]);
            Console.WriteLine("video profile: {0}", CFileExporterWrapper.GetVideoProfile());
            return 0;
        }
    }
}
