using ExporterWrapper;
using Xunit;

namespace ExporterWrapperTests
{
    public class VolumeControlTests
    {
        [Fact]
        public unsafe void SetVolumeClampsAndReadsBackUntilDisposed()
        {
            CVolumeControl control = new CVolumeControl();
            HWND__ window = new HWND__();
            int level;
            bool mute = false;

            Assert.Equal(0, control.Init(&window));
            Assert.Equal(0, control.SetVolume(150));
            Assert.Equal(0, control.GetVolume(&level));
            Assert.Equal(100, level);
            control.SetVolume(-5);
            control.GetVolume(&level);
            Assert.Equal(0, level);
            control.SetVolume(42);
            control.GetVolume(&level);
            Assert.Equal(42, level);
            Assert.Equal(0, control.SetMute(true));
            control.GetMute(&mute);
            Assert.True(mute);

            control.Dispose();
            Assert.Equal(1, control.SetVolume(50));
            Assert.Equal(1, control.GetVolume(&level));
            Assert.Equal(0, level);
        }
    }
}
