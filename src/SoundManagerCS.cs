using System.Collections.Generic;

/// <summary>
/// 声音管理: the sounds playing now. The engine stand-in has no audio output, so playing a sound
/// keeps it in the playing list until it is stopped.
/// </summary>
public class SoundManagerCS
{
    public enum SoundType
    {
        MenInBlackDie,
        // 角色台词
        Xuzheng_1,
        Xuzheng_2,
        Xuzheng_3,
        Xuzheng_4,
        Huangbo_1,
        Huangbo_2,
        Huangbo_3,
        Huangbo_4,
        Girl,
        Shenminv,
        Zhoudongyu_1,
        Zhoudongyu_2
    }

    public readonly List<SoundType> playing = new List<SoundType>();

    private static SoundManagerCS _instance = null;
    public static SoundManagerCS Instence()
    {
        if (_instance == null)
            _instance = new SoundManagerCS();
        return _instance;
    }

    public void playSound(SoundType type)
    {
        playing.Remove(type);
        playing.Add(type);
    }

    public void stopSound(SoundType type)
    {
        playing.Remove(type);
    }

    public void stopAllSounds()
    {
        playing.Clear();
    }
}
