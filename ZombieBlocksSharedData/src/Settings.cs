using System;

namespace ZombieBlocksSharedData
{
#if WINDOWS || XBOX360 || PCDS
    public struct Settings
    {
        public ResolutionSetting ResSetting;
        public bool IsMipMapping;
        public AnimationSetting AnimSetting;
        public LoadingSetting LoadSetting;
        public bool IsStickInverted;
    }

    public enum LoadingSetting
    {
        Low = 1,
        Medium = 2,
        High = 3,
    }

    public enum ResolutionSetting
    {
        Low = 0,
        Medium = 1,
        High = 2,
        Ultra = 3,
        Ridiculous = 4
    }

    [Flags]
    public enum ReverseSides
    {
        None = 0,
        Left = 1,
        Right = 2,

    }

    public enum AnimationSetting
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }
#endif
}
