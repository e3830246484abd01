using System;
using System.IO;
using System.Threading;
using lantalix.strange.main;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// The host's part: the root GameObject with the app's start behaviour, the server setting from
    /// the first argument, the data folder from the second, and frames until standard input closes.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Host <server url> [data folder]");
                return 2;
            }
            AppConst.ServerUrl = args[0].TrimEnd('/');
            Application.persistentDataPath = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "lantalix-data");
            Directory.CreateDirectory(Application.persistentDataPath);

            bool running = true;
            Thread input = new Thread(() =>
            {
                while (Console.In.ReadLine() != null)
                {
                }
                running = false;
            });
            input.IsBackground = true;
            input.Start();

            GameObject root = new GameObject("Main");
            root.AddComponent<MainContextView>();
            while (running)
            {
                StubLoop.RunFrame();
                Thread.Sleep(1000 / 30);
            }
            return 0;
        }
    }
}
