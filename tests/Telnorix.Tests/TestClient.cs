using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program as the player runs it, in the test's process: Boot on a fresh scene, the player
/// loop driven frame by frame, and the player's commands. Reset clears what one run leaves behind
/// (the scene, the singletons, the saved preferences, the connections).
/// </summary>
public static class TestClient
{
    public const float Dt = 1f / 30f;

    public static void Reset()
    {
        foreach (Type t in typeof(Boot).Assembly.GetTypes())
        {
            for (Type b = t.BaseType; b != null; b = b.BaseType)
            {
                if (b.IsGenericType && (b.GetGenericTypeDefinition() == typeof(Singleton<>) || b.GetGenericTypeDefinition() == typeof(MonoSingleton<>)) && b.GetGenericArguments()[0] == t)
                {
                    FieldInfo f = b.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
                    if (b.GetGenericTypeDefinition() == typeof(Singleton<>) && t == typeof(NetWorkModule) && f.GetValue(null) != null)
                    {
                        NetWorkModule net = (NetWorkModule)f.GetValue(null);
                        net.LoginNetWork.Closed();
                        net.PlatNetWork.Closed();
                        net.GameNetWork.Closed();
                    }
                    f.SetValue(null, null);
                }
            }
        }
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Environment.SetEnvironmentVariable("WWW_HOSTS", "203.0.113.10=127.0.0.1:" + GameServer.StandInServer.DefaultHttpPort);
    }

    /// <summary>
    /// The server stand-in, started in the test's process. The tests run game time many times
    /// faster than real time, so its heartbeats come often enough for the client's check, which
    /// counts game time.
    /// </summary>
    public static GameServer.StandInServer StartServer()
    {
        GameServer.StandInServer server = new GameServer.StandInServer();
        server.HeartbeatInterval = TimeSpan.FromSeconds(0.05);
        server.Start();
        return server;
    }

    /// <summary>Whether a screen is open (shown and active).</summary>
    public static bool IsOpen(string screen)
    {
        GameObject go;
        return Singleton<UISystem>.Instance.OpeningUI.Contains(screen) && Singleton<UISystem>.Instance._UIObj.TryGetValue(screen, out go) && go.activeInHierarchy;
    }

    /// <summary>From the program's start to the log-in screen: the logo screen is tapped to go on.</summary>
    public static void StartToLogIn()
    {
        Start();
        RunUntil(() => IsOpen("LogoUI") && Find("LogoUI/EnterBox") != null && Find("LogoUI/Label") != null, 10f, "the logo screen");
        Tap("LogoUI/EnterBox");
        RunUntil(() => IsOpen("LoginUI"), 10f, "the log-in screen");
    }

    /// <summary>
    /// The requests of one class the server has received (those that match), once it has at least
    /// count of them: a request leaves with the tap, and the server reads it on its own thread.
    /// </summary>
    public static List<T> Sent<T>(GameServer.StandInServer server, Func<T, bool> match = null, int count = 1)
    {
        Func<List<T>> sent = () => server.ReceivedOf<T>().FindAll(m => match == null || match(m));
        RunUntil(() => sent().Count >= count, 5f, "the server to receive " + typeof(T).Name);
        return sent();
    }

    public static GameObject Find(string path)
    {
        return PlayerCommands.Find(path);
    }

    public static void Start()
    {
        Reset();
        PlayerCommands.StartBoot();
    }

    /// <summary>Runs frames until the condition holds; fails after the timeout (in real seconds).</summary>
    public static void RunUntil(Func<bool> condition, float timeout = 10f, string what = "condition")
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed.TotalSeconds > timeout)
            {
                throw new TimeoutException("Timed out waiting for " + what + "\n" + PlayerCommands.Show());
            }
            Engine.Frame(Dt);
            Thread.Sleep(1);
        }
    }

    /// <summary>Runs the player loop for the given game time, letting the network answer meanwhile.</summary>
    public static void Run(float seconds, float dt = Dt)
    {
        for (float t = 0; t < seconds; t += dt)
        {
            Engine.Frame(dt);
            Thread.Sleep(1);
        }
    }

    public static void Tap(string path)
    {
        Assert.StartsWith("tapped", PlayerCommands.Tap(path));
        Engine.Frame(Dt);
    }

    public static void Type(string path, string text)
    {
        Assert.StartsWith("typed", PlayerCommands.Type(path, text));
    }

    public static string Show()
    {
        return PlayerCommands.Show();
    }

    public static string CurrentState()
    {
        return MonoSingleton<Boot>.Instance.StateMachine.CurrentState().GetType().Name;
    }
}
