using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

/// <summary>
/// A second player on the same server stand-in: the player program (Player.dll) in a process and
/// a working folder of its own, driven by the player's commands. While it is waited for, the
/// test's own client keeps running.
/// </summary>
public sealed class OtherPlayer : IDisposable
{
    private readonly Process _process;
    private readonly string _folder;
    private readonly StringBuilder _output = new StringBuilder();

    public OtherPlayer(GameServer.StandInServer server)
    {
        string player = Path.Combine(AppContext.BaseDirectory, "Player.dll");
        _folder = Path.Combine(Path.GetTempPath(), "telnorix-other-player-" + Guid.NewGuid().ToString("N"));
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + player + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Directory.CreateDirectory(_folder).FullName
        };
        start.Environment["WWW_HOSTS"] = "203.0.113.10=127.0.0.1:" + server.HttpPort;
        _process = Process.Start(start);
        _process.OutputDataReceived += (s, e) =>
        {
            lock (_output)
            {
                _output.Append(e.Data).Append('\n');
            }
        };
        _process.ErrorDataReceived += (s, e) => { };
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();
    }

    /// <summary>From the start to the hall, logged in with that account.</summary>
    public void LogIn(string account, string password)
    {
        // The logo screen takes taps once its tip shows.
        Until("tap LogoUI/EnterBox\nshow", "LoginUI/Login1/AccountInput");
        Send("type LoginUI/Login1/AccountInput " + account);
        Send("type LoginUI/Login1/PasswordInput " + password);
        Send("tap LoginUI/Login1/StartGame");
        Until("show", "== HallUI");
    }

    public void Send(string command)
    {
        _process.StandardInput.WriteLine(command);
        _process.StandardInput.Flush();
    }

    /// <summary>
    /// Gives the command again and again until what it prints holds the text; returns that print.
    /// </summary>
    public string Until(string command, string text, float timeout = 20f)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (true)
        {
            int mark;
            lock (_output)
            {
                mark = _output.Length;
            }
            Send(command);
            // Half a second of real time, the test's client running meanwhile.
            for (Stopwatch wait = Stopwatch.StartNew(); wait.Elapsed.TotalSeconds < 0.5;)
            {
                UnityEngine.Engine.Frame(TestClient.Dt);
                Thread.Sleep(20);
            }
            string printed;
            lock (_output)
            {
                printed = _output.ToString(mark, _output.Length - mark);
            }
            if (printed.Contains(text))
            {
                return printed;
            }
            if (clock.Elapsed.TotalSeconds > timeout)
            {
                throw new TimeoutException("The other player never printed " + text + " for " + command + "\n" + printed);
            }
        }
    }

    public void Dispose()
    {
        try
        {
            Send("quit");
            if (!_process.WaitForExit(5000))
            {
                _process.Kill();
            }
        }
        catch (Exception)
        {
        }
        _process.Dispose();
        Directory.Delete(_folder, true);
    }
}
