using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>The program's start: the version check, the server check, the logo and log-in screens, and leaving.</summary>
public class StartTests : System.IDisposable
{
    private readonly GameServer.StandInServer _server = TestClient.StartServer();

    public void Dispose()
    {
        TestClient.Reset();
        _server.Stop();
    }

    [Fact]
    public void TheProgramChecksItsVersionAndGoesOnToTheLogInScreen()
    {
        TestClient.Start();
        // StartToLogIn calls Start again, which resets, so the run to the log-in screen begins
        // from scratch.
        TestClient.RunUntil(() => TestClient.IsOpen("CheckUpdateUI"), 5f, "the check-update screen");
        TestClient.StartToLogIn();

        string screen = TestClient.Show();
        // The inputs are empty because Reset deleted the saved preferences.
        Assert.Contains("LoginUI/Login1/AccountInput = \"\"", screen);
        Assert.Contains("LoginUI/Login1/PasswordInput = \"\"", screen);
        Assert.False(TestClient.IsOpen("CheckUpdateUI"));
    }

    [Fact]
    public void ANewerVersionAsksForTheUpdateAndGoesNoFurther()
    {
        // The server reports a version one above the client's, which is expected to stop the start
        // at the update box.
        _server.NewestVersion = GlobalConst.VERSION_NUMBER + 1;
        TestClient.Start();
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 5f, "the update box");
        // The extra second gives the logo screen time to appear if the start went on after all.
        TestClient.Run(1f);

        Assert.Contains("A new version is available", TestClient.Show());
        Assert.False(TestClient.IsOpen("LogoUI"));
    }

    [Fact]
    public void AnAnnouncementBlocksTheStart()
    {
        _server.Announcement = "Server maintenance until noon";
        TestClient.Start();
        TestClient.RunUntil(() => TestClient.IsOpen("MessageBoxUI"), 5f, "the announcement");
        TestClient.Run(1f);

        Assert.Contains("Server maintenance until noon", TestClient.Show());
        Assert.False(TestClient.IsOpen("LogoUI"));
    }

    [Fact]
    public void TheBackKeyAsksBeforeLeavingAndConfirmingEndsTheProgram()
    {
        string player = Path.Combine(System.AppContext.BaseDirectory, "Player.dll");
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + player + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "telnorix-player")).FullName
        };
        // The child process does not see the variable Reset sets, so it gets this server's actual
        // HTTP port instead of the default one.
        start.Environment["WWW_HOSTS"] = "203.0.113.10=127.0.0.1:" + _server.HttpPort;
        using (Process process = Process.Start(start))
        {
            // Reading stderr asynchronously keeps the child from blocking on a full error pipe
            // while the test waits for it to exit.
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            process.StandardInput.WriteLine("wait 3");
            process.StandardInput.WriteLine("tap LogoUI/EnterBox");
            process.StandardInput.WriteLine("wait 1");
            process.StandardInput.WriteLine("key Escape");
            process.StandardInput.WriteLine("wait 1");
            process.StandardInput.WriteLine("show");
            process.StandardInput.WriteLine("tap MessageTwochooseUI/Confirm");
            process.StandardInput.WriteLine("wait 5");
            process.StandardInput.WriteLine("show");
            process.StandardInput.Flush();
            Assert.True(process.WaitForExit(30000), "the player did not end");
            string output = process.StandardOutput.ReadToEnd();

            Assert.Contains("MessageTwochooseUI/Info: Anda yakin ingin keluar dari permainan？", output);
            // Confirming ends the process at once: the second show never runs.
            Assert.Equal(1, output.Split("== MessageTwochooseUI").Length - 1);
        }
    }
}
