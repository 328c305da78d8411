/*
 * Runs an EZWWWTask from Lua against a local HttpListener and checks the progress and stop events
 * it raises for success, POST, HTTP errors, refused connections, timeouts and manual stops. The
 * constructor picks a free port and starts the listener plus a Serve loop, which hands each
 * request to Answer. Lua handlers append entries to a shared events table, and Events joins it
 * with commas. Tests advance frames until a stop entry appears. Dispose releases any held /slow
 * request before closing the listener, which ends Serve.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using XLua;
using Xunit;

/// <summary>Lua's HTTP tasks against a server of the test's own on a free loopback port.</summary>
public class WwwTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();
    private readonly HttpListener m_Server = new HttpListener();
    private readonly string m_Base;
    private readonly ManualResetEventSlim m_Release = new ManualResetEventSlim();
    /// <summary>
    /// Written by the server thread that answers /post, and read by the test after the stop event.
    /// </summary>
    private string m_Posted;

    /// <summary>
    /// The test host holds one pool thread and the running test another; with the pool's minimum at the
    /// core count, HttpClient and HttpListener could wait half a second for the pool to add a thread.
    /// </summary>
    static WwwTests()
    {
        ThreadPool.SetMinThreads(16, 16);
    }

    public WwwTests()
    {
        m_Base = "http://127.0.0.1:" + FreePort() + "/";
        m_Server.Prefixes.Add(m_Base);
        m_Server.Start();
        Task.Run(Serve);
        // The base URL is spliced into the Lua source as a quoted string. The stop handler writes
        // 'stop', the error and the response text, so a stop without a response ends with a
        // trailing space.
        m_Lua.DoString("base = '" + m_Base + "' events = {} task = CS.WelneNex.EZWWWTask()" + @"
            onProgress = function(t, p) events[#events + 1] = 'progress' end
            onStop = function(t, err, www) events[#events + 1] = 'stop ' .. tostring(err) .. ' ' .. (www and www.text or '') end
            task:onProgressEvent('+', onProgress)
            task:onStopEvent('+', onStop)");
    }

    public override void Dispose()
    {
        // Set before closing, so an Answer waiting on /slow returns instead of blocking for up to
        // ten seconds.
        m_Release.Set();
        m_Server.Close();
        base.Dispose();
        m_Lua.Dispose();
    }

    private static int FreePort()
    {
        // Port 0 lets the system pick a free port. The port is released at once, so a later caller
        // can bind it, or, as in Failures, find nothing listening there.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private async Task Serve()
    {
        while (m_Server.IsListening)
        {
            HttpListenerContext context;
            // Closing the listener makes GetContextAsync throw, which ends the loop.
            try { context = await m_Server.GetContextAsync(); } catch (Exception) { return; }
            _ = Task.Factory.StartNew(() => Answer(context), TaskCreationOptions.LongRunning);
        }
    }

    /// <summary>Answers one request on its own thread, so a held /slow holds back no other request.</summary>
    private void Answer(HttpListenerContext context)
    {
        string path = context.Request.Url.AbsolutePath;
        if (path == "/slow") m_Release.Wait(10000);
        string body = path == "/file" ? "hello file" : "missing";
        if (path == "/post") body = m_Posted = new StreamReader(context.Request.InputStream).ReadToEnd();
        // Only /missing gets 404, and every body carries the 'answer: ' prefix; for example, /file
        // returns 'answer: hello file'.
        context.Response.StatusCode = path == "/missing" ? 404 : 200;
        byte[] bytes = Encoding.UTF8.GetBytes("answer: " + body);
        // Failures to write or close are ignored, so a request whose client has gone does not
        // fault the task.
        try { context.Response.OutputStream.Write(bytes, 0, bytes.Length); context.Response.Close(); } catch (Exception) { }
    }

    private object[] Run(string chunk) { return m_Lua.DoString(chunk); }

    private string Events { get { return (string)Run("return table.concat(events, ',')")[0]; } }

    private void FramesUntilStopped(float deltaTime = 1f / 30f)
    {
        // Runs at most 300 frames. The short sleep gives the client and server threads time to
        // progress between frames.
        for (int i = 0; i < 300 && !Events.Contains("stop"); i++)
        {
            Engine.PlayFrame(deltaTime);
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void Get_ReportsProgressThenBody()
    {
        Run("task:SetTask(base .. 'file') task:StartTask()");
        FramesUntilStopped();
        Assert.Equal("progress,stop nil answer: hello file", Events);
        Assert.Equal(new object[] { true, 1.0, m_Base + "file", null }, Run("return task.isDone, task.progress, task.url, task.postData"));
    }

    [Fact]
    public void Post_SendsTheBytes()
    {
        Run("task:SetTask(base .. 'post', 'a=1&b=2') task:StartTask(10)");
        FramesUntilStopped();
        Assert.Equal("a=1&b=2", m_Posted);
        Assert.EndsWith("stop nil answer: a=1&b=2", Events);
        Assert.Equal("a=1&b=2", Run("return task.postData")[0]);
    }

    [Fact]
    public void Failures_EndWithTheError()
    {
        Run("task:SetTask(base .. 'missing') task:StartTask()");
        FramesUntilStopped();
        Assert.EndsWith("stop 404 Not Found answer: missing", Events);
        Run("events = {} task:SetTask('http://127.0.0.1:" + FreePort() + "/') task:StartTask()");
        FramesUntilStopped();
        // A free port with no listener gives a refused connection, yet isDone still becomes true,
        // unlike after a timeout.
        Assert.StartsWith("progress,stop Connection refused", Events);
        Assert.Equal(true, Run("return task.isDone")[0]);
    }

    [Fact]
    public void Timeout_StopsTheTask()
    {
        Run("task:SetTask(base .. 'slow') task:StartTask(1)");
        // Frames of 0.25 seconds reach the one-second timeout on the fourth frame, while /slow is
        // held for far longer.
        FramesUntilStopped(0.25f);
        Assert.Equal("stop timeout ", Events);
        Assert.Equal(false, Run("return task.isDone")[0]);
    }

    [Fact]
    public void StopTask_RaisesOnlyWithTrue_AndRemovedHandlerIsNotCalled()
    {
        // StopTask without true stops silently, so the single stop entry comes from the second
        // call.
        Run("task:SetTask(base .. 'slow') task:StartTask() task:StopTask()");
        Run("task:StartTask() task:StopTask(true)");
        Assert.Equal("stop stopped ", Events);
        Run("events = {} task:onStopEvent('-', onStop) task:SetTask(base .. 'file') task:StartTask()");
        // With the stop handler removed, the loop waits on isDone instead of a stop entry, and
        // only progress is recorded.
        for (int i = 0; i < 300 && !(bool)Run("return task.isDone")[0]; i++)
        {
            Engine.PlayFrame();
            Thread.Sleep(10);
        }
        Assert.Equal("progress", Events);
    }
}
