using CommonWrapper;
using ExporterWrapper;
using Xunit;

namespace ExporterWrapperTests
{
    public class VideoProfileTests
    {
        [Fact]
        public void GetVideoProfileReturnsTheProfileTheHostSet()
        {
            CommonAPIWrapper.MediaFileWrapper.VideoProfile = 7u;

            Assert.Equal(7u, CFileExporterWrapper.GetVideoProfile());
        }
    }
}
