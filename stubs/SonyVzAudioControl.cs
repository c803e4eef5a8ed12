// Stand-in for the native audio-mixer class of the system (a device). It keeps the master level
// and mute in the process, static like the one device it stands for, and answers true to every
// call. It holds no instance field, so it stays within the 4 bytes that CVolumeControl allocates
// for it.
internal unsafe struct SonyVzAudioControl
{
    private static int s_masterVolume;
    private static bool s_mute;

    internal SonyVzAudioControl* Construct()
    {
        fixed (SonyVzAudioControl* self = &this)
        {
            return self;
        }
    }

    internal void Destruct()
    {
    }

    internal bool InitObject(HWND__* hWnd)
    {
        return true;
    }

    internal bool UninitObject()
    {
        return true;
    }

    internal bool GetVolume(int* pValue)
    {
        *pValue = s_masterVolume;
        return true;
    }

    internal bool SetMasterVolume(int value)
    {
        s_masterVolume = value;
        return true;
    }

    internal bool SetMute(bool isMute)
    {
        s_mute = isMute;
        return true;
    }

    internal bool GetMuteEnable()
    {
        return s_mute;
    }
}
