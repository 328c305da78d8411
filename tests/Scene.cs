/*
 * Base class for scene tests that share static state: each test starts and ends with an empty
 * scene, clears the recorded calls, and redirects Console.Out to a StringWriter read back through
 * Log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Stubs;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh scene for each test, the stand-ins' record emptied, and the log captured.</summary>
public abstract class SceneTest : IDisposable
{
    protected readonly GameObject scene;
    private readonly StringWriter m_Log = new StringWriter();
    /// <summary>
    /// Kept so Dispose can restore the console the runner had.
    /// </summary>
    private readonly TextWriter m_Out = Console.Out;

    protected SceneTest()
    {
        Engine.DestroyScene();
        StubCalls.Lines.Clear();
        Console.SetOut(m_Log);
        scene = new GameObject("SDK");
    }

    public virtual void Dispose()
    {
        Engine.DestroyScene();
        Console.SetOut(m_Out);
    }

    protected string Log { get { return m_Log.ToString(); } }

    protected List<string> Calls(string prefix)
    {
        return StubCalls.Lines.Where(l => l.StartsWith(prefix)).ToList();
    }

    /// <summary>The scene of the start.</summary>
    protected void BuildGameScene()
    {
        Program.BuildScene();
        Engine.PlayFrame();
    }

    /// <summary>
    /// A Google Play receipt in three layers of JSON held as strings: the receipt, its Payload, and
    /// the payload's json field.
    /// </summary>
    internal const string Receipt = "{\"Store\":\"GooglePlay\",\"TransactionID\":\"GPA.1\",\"Payload\":\"{\\\"json\\\":\\\"{\\\\\\\"orderId\\\\\\\":\\\\\\\"GPA.1\\\\\\\",\\\\\\\"productId\\\\\\\":\\\\\\\"gems\\\\\\\",\\\\\\\"purchaseTime\\\\\\\":1700000000000}\\\",\\\"signature\\\":\\\"c2ln\\\"}\"}";
}
