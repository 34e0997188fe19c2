using Assets.Script.Common;
using UnityEngine;

/// <summary>
/// Keeps a character idling: the idle clip now, then every few seconds one of the gender's
/// numbered idle clips (idle01 to idle05 for a boy, to idle03 for a girl), until RemoveAni or the
/// model is gone.
/// </summary>
public class PlayerAnimationControl
{
    public const float IdleInterval = 5f;

    private Animation _animation;

    private string _aniName;

    private int _gender;

    public void PlayIdleAni(Animation ani, string aniName, int gender)
    {
        RemoveAni();
        _animation = ani;
        _aniName = aniName;
        _gender = gender;
        Singleton<AnimationManager>.Instance.PlayAnimation(ani, aniName);
        Scheduler.Instance.AddTimer(IdleInterval, true, OnIdle);
    }

    public void RemoveAni()
    {
        Scheduler.Instance.RemoveTimer(OnIdle);
        _animation = null;
    }

    private void OnIdle()
    {
        if (_animation == null)
        {
            RemoveAni();
            return;
        }
        int count = _gender == GlobalConst.GENDER_MALE ? GlobalConst.ANIINFO_MALE_IDLENUM : GlobalConst.ANIINFO_FEMALE_IDLENUM;
        Singleton<AnimationManager>.Instance.PlayAnimation(_animation, _aniName + Random.Range(1, count + 1).ToString("D2"), true);
    }
}
