// The start: does the host's part. It builds the scene as the game's scene would (one GameObject holding
// the SDK components), plays frames, runs a Lua script through the xLua replacement, sends pause,
// resume and quit, and destroys the scene.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;
using XLua;

public static class Program
{
    public static int Main(string[] args)
    {
        string script = Path.Combine(AppContext.BaseDirectory, "main.lua");
        double seconds = 2;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--seconds" && i + 1 < args.Length) seconds = double.Parse(args[++i], CultureInfo.InvariantCulture);
            else script = args[i];
        }

        // The Android device: its current activity, content resolver and Android id.
        var activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", activity);
        AndroidJavaObject.SetAnswer("com.unity3d.player.UnityPlayerActivity", "getContentResolver", new AndroidJavaObject("android.content.ContentResolver"));
        AndroidJavaObject.SetAnswer("android.provider.Settings$Secure", "getString", SystemInfo.deviceUniqueIdentifier.Substring(0, 16));

        BuildScene();
        Engine.PlayFrame();

        int exitCode = 0;
        using (var luaEnv = new LuaEnv())
        {
            try
            {
                luaEnv.DoString(File.ReadAllText(script), "@" + Path.GetFileName(script));
            }
            catch (LuaException e)
            {
                Console.WriteLine("Lua error: " + e.Message);
                exitCode = 1;
            }
            // 30 frames a second of real time, so queued callbacks, coroutines and downloads finish.
            var clock = Stopwatch.StartNew();
            for (int frame = 1; frame <= (int)(seconds * 30); frame++)
            {
                Engine.PlayFrame();
                int wait = (int)(frame * 1000 / 30.0 - clock.ElapsedMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
            }
            // Android sends focus with pause and resume.
            Engine.SendApplicationMessage("OnApplicationFocus", false);
            Engine.SendApplicationMessage("OnApplicationPause", true);
            Engine.SendApplicationMessage("OnApplicationPause", false);
            Engine.SendApplicationMessage("OnApplicationFocus", true);
            Engine.PlayFrame();
            Engine.SendApplicationMessage("OnApplicationQuit");
            Engine.DestroyScene();
        }
        return exitCode;
    }

    /// <summary>The game's scene: one GameObject holding the SDK components.</summary>
    public static GameObject BuildScene()
    {
        var scene = new GameObject("SDK");
        scene.AddComponent<SDK.NormetiaAnalysis>();
        scene.AddComponent<SDK.TalkingDataSDK>();
        scene.AddComponent<SDK.AppsFlyerSDK>();
        scene.AddComponent<SDK.Advertisement>();
        scene.AddComponent<FaceBookSDK.FaceBookLogin>();
        scene.AddComponent<SDK.Xchance>();
        scene.AddComponent<SDK.FabricCrashLytics>();
        scene.AddComponent<SDK.CrashlyticsInit>();
        return scene;
    }
}
