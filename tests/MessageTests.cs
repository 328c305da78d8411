/*
 * Attaches the XLuaExtension message components to objects from Lua, registers listeners that
 * append to the Lua table heard, and drives Unity messages to check what reaches them. The
 * constructor defines heard and hear(what), which builds a listener that records the label and the
 * tostring of its argument; Heard() joins the entries and empties the table so each check sees
 * only new ones.
 */
using UnityEngine;
using XLua;
using Xunit;

public class MessageTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public MessageTests()
    {
        m_Lua.DoString("heard = {} function hear(what) return function(v) heard[#heard + 1] = what .. ' ' .. tostring(v) end end");
    }

    public override void Dispose()
    {
        base.Dispose();
        m_Lua.Dispose();
    }

    private string Heard() { return (string)m_Lua.DoString("local h = table.concat(heard, ', ') heard = {} return h")[0]; }

    [Fact]
    public void Activity_StartDisableEnableDestroy()
    {
        // onEnable is replaced by a new ActivityEvent before its listener is added, and the
        // listener removed again is the same closure, so 'removed' must never be heard.
        m_Lua.DoString(@"
            go = CS.UnityEngine.GameObject('hero')
            local msg = go:AddComponent(typeof(CS.WelneNex.XLuaExtension.ActivityMessage))
            msg.start:AddListener(function(o) heard[#heard + 1] = 'start ' .. o.name end)
            msg.onDisable:AddListener(hear('disable'))
            msg.onEnable = CS.WelneNex.XLuaExtension.ActivityMessage.ActivityEvent()
            msg.onEnable:AddListener(hear('enable'))
            msg.onDestroy:AddListener(hear('destroy'))
            local removed = hear('removed')
            msg.onDestroy:AddListener(removed)
            msg.onDestroy:RemoveListener(removed)");
        // Start has not run yet, so nothing is heard until the next frame.
        Assert.Equal("", Heard());
        Engine.PlayFrame();
        Assert.Equal("start hero", Heard());
        m_Lua.DoString("go:SetActive(false) go:SetActive(true) CS.UnityEngine.Object.Destroy(go)");
        // Destroying the active object raises disable before destroy; the other listeners receive
        // the GameObject, whose tostring gives "hero (UnityEngine.GameObject)".
        Assert.Equal("disable hero (UnityEngine.GameObject), enable hero (UnityEngine.GameObject), disable hero (UnityEngine.GameObject), destroy hero (UnityEngine.GameObject)", Heard());
    }

    [Fact]
    public void Application_PauseAndFocusWithTheirFlag()
    {
        m_Lua.DoString(@"
            local msg = CS.UnityEngine.GameObject('app'):AddComponent(typeof(CS.WelneNex.XLuaExtension.ApplicationMessage))
            msg.onApplicationPause:AddListener(hear('pause'))
            msg.onApplicationFocus:AddListener(hear('focus'))");
        Engine.SendApplicationMessage("OnApplicationFocus", false);
        Engine.SendApplicationMessage("OnApplicationPause", true);
        Engine.SendApplicationMessage("OnApplicationPause", false);
        Engine.SendApplicationMessage("OnApplicationFocus", true);
        // Each message reaches its listener in the order sent, carrying its flag.
        Assert.Equal("focus false, pause true, pause false, focus true", Heard());
    }

    [Fact]
    public void Collision_EnterStayExitWithTheCollision_NilFieldSkipped()
    {
        m_Lua.DoString(@"
            local go = CS.UnityEngine.GameObject('wall')
            local msg = go:AddComponent(typeof(CS.WelneNex.XLuaExtension.CollisionMessage))
            local function onHit(what) return function(c) heard[#heard + 1] = what .. ' ' .. c.gameObject.name .. ' ' .. c.relativeVelocity.x end end
            msg.onCollisionEnter:AddListener(onHit('enter'))
            msg.onCollisionStay:AddListener(onHit('stay'))
            msg.onCollisionExit:AddListener(onHit('exit'))
            local hit = CS.UnityEngine.Collision(CS.UnityEngine.GameObject('ball'), CS.UnityEngine.Vector3(2, 0, 0))
            go:SendMessage('OnCollisionEnter', hit)
            go:SendMessage('OnCollisionStay', hit)
            go:SendMessage('OnCollisionExit', hit)
            msg.onCollisionEnter = nil
            go:SendMessage('OnCollisionEnter', hit)");
        // relativeVelocity.x is a float, so Lua prints 2 as 2.0; the fourth message is skipped
        // without error because onCollisionEnter was set to nil.
        Assert.Equal("enter ball 2.0, stay ball 2.0, exit ball 2.0", Heard());
    }
}
