using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

// The scripts keep static state (singletons, GeneralSettings' arrays), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the stand-in engine afresh, with its own empty saved data and no way out to the
// network: WWW_HOST points at a closed port on this machine until a test serves something.
public abstract class GameTest : IDisposable
{
    protected readonly string dataPath = Directory.CreateTempSubdirectory("game-test").FullName;

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dataPath);
        Environment.SetEnvironmentVariable("WWW_HOST", "127.0.0.1:1");
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        EngineHost.BuildScenes = new[] { "Start", "Menu", "Loading" };
        EngineHost.Reset();
        PlayerPrefs.DeleteAll();
    }

    public void Dispose()
    {
        EngineHost.Reset();
        Directory.Delete(dataPath, true);
    }

    protected static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // The first scene, run until it has asked for the menu.
    protected static void StartGame()
    {
        Scenes.Start();
        EngineHost.RunFrame(0.02f);
    }

    // The first scene, then world two chosen with the tutorial done and one of its levels picked.
    protected static void StartWorldTwo(int levelIndex)
    {
        StartGame();
        GeneralSettings.isTutorial = 1;
        GeneralSettings.currentWorld = 1;
        GeneralSettings.world2CurrentLevel = levelIndex;
    }

    // Clicks each hidden object as it becomes clickable until the round finishes.
    protected static void FindAll(GameControllerBaseClass level)
    {
        for (GameObject next; (next = level.hiddenObjectsInThisGame.FirstOrDefault(o => o.activeSelf && o.GetComponent<Collider2D>().enabled)) != null;)
        {
            EngineHost.Click(next);
        }
    }

    // Runs frames until the condition holds, for what waits on a real request.
    protected static void RunUntil(Func<bool> condition, double seconds = 20)
    {
        for (DateTime end = DateTime.Now.AddSeconds(seconds); !condition() && DateTime.Now < end;)
        {
            EngineHost.RunFrame(0.02f);
            System.Threading.Thread.Sleep(5);
        }
    }
}

// A small HTTP server on this machine: a GET for a path ending in one of its file names gets that
// file's text; anything else gets 404.
public sealed class LocalServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly Dictionary<string, string> files;

    public readonly List<string> requests = new List<string>();

    public LocalServer(Dictionary<string, string> files)
    {
        this.files = files;
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Environment.SetEnvironmentVariable("WWW_HOST", "127.0.0.1:" + port);
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception)
            {
                return;
            }
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            lock (requests)
            {
                requests.Add(path);
            }
            string file = files.Keys.FirstOrDefault(name => path.EndsWith("/" + name));
            context.Response.StatusCode = file == null ? 404 : 200;
            byte[] body = System.Text.Encoding.UTF8.GetBytes(file == null ? "" : files[file]);
            await context.Response.OutputStream.WriteAsync(body);
            context.Response.Close();
        }
    }

    public void Dispose()
    {
        listener.Close();
    }
}
