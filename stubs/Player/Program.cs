// Player stand-in: the Unity player on a phone. It adds Boot to a new GameObject, as the scene
// does, runs the player loop in real time and carries out the typed commands of standard input:
// tap PATH, type PATH TEXT, key NAME, wait SECONDS, show, quit.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        private const float FrameTime = 1f / 30f;

        public static int Main(string[] args)
        {
            BlockingCollection<string> commands = new BlockingCollection<string>();
            Thread reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    commands.Add(line);
                }
                commands.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            PlayerCommands.StartBoot();
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            double waitUntil = 0;
            while (true)
            {
                double now = clock.Elapsed.TotalSeconds;
                Engine.Frame((float)Math.Min(now - last, 0.1));
                last = now;
                string command;
                while (now >= waitUntil && commands.TryTake(out command))
                {
                    string reply = Run(command.Trim(), now, ref waitUntil);
                    if (reply == null)
                    {
                        return 0;
                    }
                    if (reply.Length > 0)
                    {
                        Console.WriteLine(reply);
                    }
                }
                if (commands.IsCompleted && now >= waitUntil)
                {
                    return 0;
                }
                double sleep = FrameTime - (clock.Elapsed.TotalSeconds - now);
                if (sleep > 0)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(sleep));
                }
            }
        }

        /// <summary>Carries out one command; null means quit.</summary>
        private static string Run(string command, double now, ref double waitUntil)
        {
            string[] words = command.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return string.Empty;
            }
            switch (words[0])
            {
                case "tap":
                    return words.Length > 1 ? PlayerCommands.Tap(command.Substring(3).Trim()) : "tap PATH";
                case "type":
                    return words.Length > 1 ? PlayerCommands.Type(words[1], words.Length > 2 ? words[2] : string.Empty) : "type PATH TEXT";
                case "key":
                    KeyCode key;
                    if (words.Length > 1 && Enum.TryParse(words[1], true, out key))
                    {
                        Input.Press(key);
                        return "pressed " + key;
                    }
                    return "key NAME";
                case "wait":
                    double seconds;
                    if (words.Length > 1 && double.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                    {
                        waitUntil = now + seconds;
                        return string.Empty;
                    }
                    return "wait SECONDS";
                case "show":
                    return PlayerCommands.Show();
                case "quit":
                    return null;
                default:
                    return "unknown command: " + words[0];
            }
        }
    }
}
