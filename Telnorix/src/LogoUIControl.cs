/*
 * Runs the logo screen. A per-frame Scheduler updator fills the progress bar over one second;
 * after that the tip appears and the enter box becomes clickable. Entering loads the hall scene
 * and switches to the login state. While a third-party login is running, a quarter-second timer
 * cycles the tip through four waiting texts, and both SendAuthorize and Uninitialize can stop it.
 */
using Assets.Script.Common;
using Assets.Script.Common.StateMachine;
using System;
using UnityEngine;

public class LogoUIControl : UIBase {
    public LogoUI _ui;

    private float _time;

    public bool m_SDKLogining;

    private int m_factor;

    private string[] m_waitingTip;

    public override void Initialize() {
        if (this._ui == null) {
            this._ui = new LogoUI();
        }
        this._ui.Initialize();
        // _time counts down from 1 second, and Update shows it as 1 - _time; for example, with
        // 0.25 s left the bar reads 0.75.
        this._time = 1f;
        Scheduler.Instance.AddUpdator(new Scheduler.OnScheduler(this.Update));
        this.m_waitingTip = new string[] {
            "Log in, harap menunggu",
            "Log in, harap menunggu.",
            "Log in, harap menunggu..",
            "Log in, harap menunggu..."
        };
    }

    public void Update() {
        if (this._ui == null) {
            return;
        }
        this._time -= Time.deltaTime;
        this._ui.LoadProgress.value = 1f - this._time;
        if (this._time >= 0f) {
            return;
        }
        // The updator removes itself and binds the click handler only once time runs out, so the
        // enter box cannot be clicked before the bar is full.
        Scheduler.Instance.RemoveUpdator(new Scheduler.OnScheduler(this.Update));
        this._ui.Tips.gameObject.SetActive(true);
        UIEventListener.Get(this._ui.Texture_enter.gameObject).onClick = new UIEventListener.VoidDelegate(this.EnterGame);
    }

    public void EnterGame(GameObject button) {
        this.DefaultEnterGame();
    }

    public void DefaultEnterGame() {
        MonoSingleton<SceneManager>.Instance.ChangeScene("HallScene", null);
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LoginState.StateName);
        Singleton<LoadingModule>.Instance.ShowTransition();
    }

    /// <summary>
    /// Starts or stops the waiting animation. Stopping removes the timer, clears m_SDKLogining and
    /// replaces the tip with a fixed prompt.
    /// </summary>
    public void SetThreePlatLoginState(bool isLogining) {
        if (!isLogining) {
            Scheduler.Instance.RemoveTimer(new Scheduler.OnScheduler(this.LoopWaitingTip));
            this.m_SDKLogining = false;
            this._ui.Tips.text = "Tap dilayar untuk masuk ke permainan";
            return;
        }
        this.m_SDKLogining = true;
        this._ui.Tips.text = "Log in, harap menunggu";
        Scheduler.Instance.AddTimer(0.25f, true, new Scheduler.OnScheduler(this.LoopWaitingTip));
    }

    public void LoopWaitingTip() {
        this.m_factor++;
        // m_factor % 4 gives 1, 2, 3, 0, 1 and so on, so each 0.25 s tick adds one dot and the
        // cycle repeats every second.
        int index = this.m_factor % 4;
        this._ui.Tips.text = this.m_waitingTip[index];
    }

    /// <summary>
    /// Reacts only to "loginError": it shows a hint and, if the logo screen is open and a
    /// third-party login is running, stops the waiting animation on UISystem's LogoUI instance.
    /// </summary>
    public void SendAuthorize(string str) {
        if (str == "loginError") {
            MonoSingleton<HintManager>.Instance.AddHintStr("Login error");
            if (Singleton<UISystem>.Instance.OpeningUI.Contains("LogoUI") && Singleton<UISystem>.Instance.LogoUI.m_SDKLogining) {
                Singleton<UISystem>.Instance.LogoUI.SetThreePlatLoginState(false);
            }
        }
    }

    public void AntiAddictionCallBack(string str) {
        Singleton<LoginModule>.Instance.AntiAddictionCallBack(str);
    }

    public override void Uninitialize() {
        this.SetThreePlatLoginState(false);
        this._ui.Uninitialize();
    }
}
