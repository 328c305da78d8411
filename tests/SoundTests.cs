/*
 * Drives an EZSound from Lua and checks the music source it exposes: its isPlaying, isPaused,
 * volume and mute fields as pause, unpause and stop fades run. The constructor creates the sound
 * object, a one-second clip named bgm and a global for the source, and every test reads those
 * back. Frames advances the engine in tenths of a second, so a one-second fade takes ten calls.
 * Effect and object-source tests check the recorded audio lines and per-object sources instead.
 */
using System.Linq;
using Stubs;
using UnityEngine;
using XLua;
using Xunit;

public class SoundTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public SoundTests()
    {
        m_Lua.DoString(@"
            sound = CS.WelneNex.EZSound()
            clip = CS.UnityEngine.AudioClip.Create('bgm', 44100, 1, 44100, false)
            src = sound.audioSource");
    }

    public override void Dispose()
    {
        base.Dispose();
        m_Lua.Dispose();
    }

    private object[] Run(string chunk) { return m_Lua.DoString(chunk); }

    private object[] State() { return Run("return src.isPlaying, src.isPaused, src.volume, src.mute"); }

    /// <summary>
    /// Each frame lasts 0.1 seconds, so Frames(5) moves a one-second fade halfway.
    /// </summary>
    private static void Frames(int n) { for (int i = 0; i < n; i++) Engine.PlayFrame(0.1f); }

    [Fact]
    public void Music_PlaysFadesPausesAndStops()
    {
        // The played volume is BgmVolume times the third argument: 0.8 × 0.5 = 0.4, compared as a
        // float widened to double. The false argument turns looping off.
        Run("sound.BgmVolume = 0.8 sound:PlayBgm(clip, false, 0.5)");
        Assert.Equal(new object[] { true, false, (double)0.4f, false, "bgm" }, Run("return src.isPlaying, src.isPaused, src.volume, src.loop, src.clip.name"));
        Run("sound:PauseBgm(1)");
        Frames(5);
        var half = (double)Run("return src.volume")[0];
        // Halfway through a one-second fade from 0.4, the volume should sit near 0.2, and the
        // range allows a step either way.
        Assert.InRange(half, 0.1, 0.3);
        Assert.Equal(true, Run("return src.isPlaying")[0]);
        Frames(6);
        Assert.Equal(new object[] { false, true, 0.0, false }, State());
        Run("sound:UnPauseBgm()");
        Assert.Equal(new object[] { true, false, (double)0.4f, false }, State());
        // The 0.5 factor from PlayBgm persists, so BgmVolume 0.5 gives 0.25. Turning music off
        // mutes the source but does not stop it.
        Run("sound.BgmActive = false sound.BgmVolume = 0.5");
        Assert.Equal(new object[] { true, false, 0.25, true }, State());
        Run("sound.BgmActive = true sound:StopBgm()");
        Assert.Equal(new object[] { false, false, 0.25, false }, State());
        Run("sound:PlayBgm(clip)");
        Assert.Equal(true, Run("return src.loop")[0]);
    }

    [Fact]
    public void Effects_PlayOnceOrAtPointUnlessInactive()
    {
        Run(@"
            sound.EfxVolume = 0.5
            sound:PlayEfx(clip)
            sound:PlayEfx(clip, CS.UnityEngine.Vector3(1, 2, 3))
            sound.EfxActive = false
            sound:PlayEfx(clip)
            sound:PlayEfx(clip, {x = 4, y = 5, z = 6})");
        Assert.Equal(new[] { "[Audio] PlayOneShot bgm 0.5", "[Audio] PlayClipAtPoint bgm (1.00, 2.00, 3.00) 0.5" }, StubCalls.Lines);
    }

    [Fact]
    public void ObjectSources_AddGetRemovePlay()
    {
        object[] r = Run(@"
            local go = CS.UnityEngine.GameObject('speaker')
            local before = sound:GetAudioSource(go)
            sound.SpatialBlend = 1
            sound.EfxVolume = 0.3
            local added = sound:AddAudioSource(go)
            local got = sound:GetAudioSource(go)
            sound:RemoveAudioSource(go)
            local removed = sound:GetAudioSource(go)
            sound:Play(go, clip)
            local played = sound:GetAudioSource(go)
            return before, added == got, got.spatialBlend, got.volume, removed, played.isPlaying, played.clip.name, played.volume");
        Assert.Equal(new object[] { null, true, 1.0, (double)0.3f, null, true, "bgm", (double)0.3f }, r);
    }

    [Fact]
    public void PlayBgmWithoutClip_IsInvalidArguments()
    {
        var e = Assert.Throws<LuaException>(() => Run("sound:PlayBgm()"));
        Assert.Equal("invalid arguments to WelneNex.EZSound.PlayBgm!", e.Message);
    }

    [Fact]
    public void Fades_CutShortByAnotherCallOrOfZeroLength()
    {
        // UnPauseBgm, called three frames into a one-second stop fade, must cancel that fade and
        // leave the source playing at full volume ten frames later.
        Run("sound:PlayBgm(clip) sound:StopBgm(1)");
        Frames(3);
        Run("sound:UnPauseBgm()");
        Frames(10);
        Assert.Equal(new object[] { true, false, 1.0, false }, State());
        // A zero length applies the pause at once, with no frames in between.
        Run("sound:PauseBgm(0)");
        Assert.Equal(new object[] { false, true, 0.0, false }, State());
        Run("sound:UnPauseBgm(0)");
        Assert.Equal(new object[] { true, false, 1.0, false }, State());
    }
}
