using UnityEngine;

/// <summary>
/// The sound settings, kept on the device, and the one-shot sound effects. isCloseSound turns
/// the music off; the volume is the player's, from 0 to 1.
/// </summary>
public static class PlaySoundManager
{
    private const string CloseSoundKey = "CloseSound";
    private const string VolumeKey = "SoundVolume";

    public static bool isCloseSound
    {
        get { return PlayerPrefs.GetInt(CloseSoundKey, 0) == 1; }
        set { PlayerPrefs.SetInt(CloseSoundKey, value ? 1 : 0); }
    }

    public static bool GetMusicIsOpen()
    {
        return !isCloseSound;
    }

    public static float GetPlayerSoundVolume()
    {
        return PlayerPrefs.GetFloat(VolumeKey, 1f);
    }

    public static void SetMusicVolume(float volume)
    {
        PlayerPrefs.SetFloat(VolumeKey, volume);
    }

    /// <summary>Plays the effect Sound/name once at the player's volume, unless sound is off.</summary>
    public static void PlaySoundOneShot(string name)
    {
        if (isCloseSound)
        {
            return;
        }
        AudioClip clip = Resources.Load("Sound/" + name) as AudioClip;
        if (clip != null)
        {
            NGUITools.PlaySound(clip, GetPlayerSoundVolume());
        }
    }
}
