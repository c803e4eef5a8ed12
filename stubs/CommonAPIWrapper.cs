// Stand-in for the maker's shared library CommonWrapper, which can't be had: only what this
// library calls. It returns the video profile that the host program has set on it.
namespace CommonWrapper
{
    public class CommonAPIWrapper
    {
        public class MediaFileWrapper
        {
            /// <summary>
            /// Video profile of the export, set by the host program.
            /// </summary>
            public static uint VideoProfile { get; set; }

            public static uint CommonAPIWrapper_CFileExporterWrapper_GetVideoProfile()
            {
                return VideoProfile;
            }
        }
    }
}
