using ExporterWrapper;
using Xunit;

namespace ExporterWrapperTests
{
    public class SonyCheckWrapperTests
    {
        [Fact]
        public void CheckRefusesOffTheMakersHardware()
        {
            Assert.False(new SonyCheckWrapper().Check());
        }
    }
}
