/*
 * Plays a named clip on a Unity Animation component, by cross-fade or by a hard switch. A null
 * component does nothing.
 */
using UnityEngine;

public class AnimationManager : Singleton<AnimationManager>
{

    public void Initialize()
    {

    }

    public void Uninitialize()
    {

    }

    public void PlayAnimation(Animation ani, string aniName,bool isCrossFade = false, float speed = 1.0f) 
    {
        if (ani != null)
        {
            // The speed is set only if the clip exists, but playback runs either way.
            if (ani[aniName] != null)
            {
                ani[aniName].speed = speed;
            }

            if (isCrossFade)
            {
                ani.CrossFade(aniName);
            }
            else
            {
                ani.Play(aniName);
            }
        }
    }

}
