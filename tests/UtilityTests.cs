/*
 * Compares EZUtility's device and network values, read in Lua, with the same values computed in
 * C#. It checks the Android id lookup through scripted Java objects, and checks that EZUtility and
 * EZExtensions cannot be constructed from Lua.
 */
using System.Linq;
using System.Net.NetworkInformation;
using UnityEngine;
using XLua;
using Xunit;

public class UtilityTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public override void Dispose()
    {
        base.Dispose();
        m_Lua.Dispose();
    }

    [Fact]
    public void DeviceAndNetworkValues_AreThisMachines()
    {
        object[] r = m_Lua.DoString(@"
            local u = CS.WelneNex.EZUtility
            return u.GetDeviceId(), u.GetMacAddress(), u.IsNetAvailable, u.IsNetLocal");
        // Any non-loopback interface that is up counts as network, and both IsNetAvailable and
        // IsNetLocal are expected to equal this.
        bool up = NetworkInterface.GetAllNetworkInterfaces()
            .Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        // The expected address is the first one whose hex is not all zeros. Lua's result has its
        // colons removed before the comparison, and a null result stays null.
        string mac = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(a => a.Trim('0') != "");
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, r[0]);
        Assert.Equal(mac, ((string)r[1])?.Replace(":", ""));
        Assert.Equal(up, r[2]);
        Assert.Equal(up, r[3]);
    }

    [Fact]
    public void AndroidId_ComesThroughTheContentResolver()
    {
        // A current activity is installed, and its content resolver and the secure-settings lookup
        // are given scripted answers, so the id can only come through that chain.
        var activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", activity);
        AndroidJavaObject.SetAnswer("com.unity3d.player.UnityPlayerActivity", "getContentResolver", new AndroidJavaObject("android.content.ContentResolver"));
        AndroidJavaObject.SetAnswer("android.provider.Settings$Secure", "getString", "9774d56d682e549c");
        object[] r = m_Lua.DoString(@"
            local u = CS.WelneNex.EZUtility
            return u.GetAndoidId(), type(u.UnityPlayerClass), type(u.ContextClass), u.CurrentActivity, type(u.ContentResolver)");
        Assert.Equal(new object[] { "9774d56d682e549c", "userdata", "userdata", activity, "userdata" }, r);
        // The recorded call line shows that the lookup received the content resolver and the
        // android_id key.
        Assert.Contains("[Android] android.provider.Settings$Secure.getString android.content.ContentResolver android_id", Stubs.StubCalls.Lines);
    }

    [Fact]
    public void UtilityAndExtensions_HaveNoConstructor()
    {
        object[] r = m_Lua.DoString(@"
            local ok1, e1 = pcall(function() return CS.WelneNex.EZUtility() end)
            local ok2, e2 = pcall(function() return CS.WelneNex.EZExtensions() end)
            return ok1, e1, ok2, e2");
        // Constructing either type from Lua must fail with this message, which pcall returns as
        // its error value.
        Assert.Equal(new object[] { false, "WelneNex.EZUtility does not have a constructor!", false, "WelneNex.EZExtensions does not have a constructor!" }, r);
    }
}
