using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Backend;
using lantalix.strange.common;
using lantalix.strange.main;
using lantalix.strange.model;
using strange.extensions.context.impl;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lantalix.Tests
{
    /// <summary>
    /// The program as the host starts it: the server stand-in on a free loopback port, the root
    /// GameObject with the start behaviour, and frames run until what a test waits for happens.
    /// </summary>
    public class AppHarness : IDisposable
    {
        public readonly StubServer Server;
        public readonly GameObject Root;
        public readonly string DataPath;

        public AppHarness(bool serverUp = true, bool start = true)
        {
            StubLoop.Reset();
            PlayerPrefs.DeleteAll();
            UserModel.Reset();
            BaseDataModel.Reset();
            StoneModel.Reset();
            EnterpriseModel.Reset();
            BuyModel.Reset();
            ArticleModel.Reset();
            HomeModel.Reset();
            SceneModel.Reset();
            DiyModel.Reset();
            IOsReciveObj.Reset();
            lantalix.strange.scene3d.PaveModel.Reset();
            MineModel.Reset();
            CustomModel.Reset();
            Server = new StubServer(StubServer.FreePort());
            if (serverUp)
            {
                Server.Start();
            }
            AppConst.ServerUrl = Server.Url;
            DataPath = Path.Combine(Path.GetTempPath(), "lantalix-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataPath);
            Application.persistentDataPath = DataPath;
            Root = new GameObject("Main");
            if (start)
            {
                Root.AddComponent<MainContextView>();
                // As on a device: the start's auto login has run (no kept token) before a test acts.
                bool started = !serverUp;
                Get<LoginResultSignal2UI>().AddOnce((ok, msg) => started = true);
                RunUntil(() => started);
            }
        }

        public Context Context
        {
            get { return (Context)Root.GetComponent<MainContextView>().context; }
        }

        public T Get<T>(object name = null)
        {
            return name == null ? Context.injectionBinder.GetInstance<T>() : Context.injectionBinder.GetInstance<T>(name);
        }

        /// <summary>
        /// Runs frames until the condition holds, for at most ten seconds of wall time (server calls
        /// are real HTTP).
        /// </summary>
        public bool RunUntil(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                StubLoop.RunFrame();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(1);
            }
            return false;
        }

        /// <summary>
        /// Runs the given number of frames.
        /// </summary>
        public void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                StubLoop.RunFrame();
            }
        }

        /// <summary>
        /// A session for the mobile, made on the server directly, for tests that need a user.
        /// </summary>
        public User LoginAs(string mobile)
        {
            User user = Server.FindUserByMobile(mobile) ?? Server.CreateUser(mobile);
            UserModel.Instance.token = Server.IssueToken(user);
            return user;
        }

        public void Dispose()
        {
            Server.Stop();
            StubLoop.Reset();
            try
            {
                Directory.Delete(DataPath, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
