/*
 * Checks that an EZTransition on a GameObject scales its transform for pointer and selection
 * events, using the scale set for each state. The constructor sets four distinct scales and
 * defines a Lua helper. That helper calls each named handler with one shared PointerEventData and
 * records localScale.x after it, so one returned string shows every step.
 */
using XLua;
using Xunit;

public class TransitionTests : SceneTest
{
    private readonly LuaEnv m_Lua = new LuaEnv();

    public TransitionTests()
    {
        // pressedScale is given a plain Lua table, so the first test also checks that it converts
        // to a Vector3, read back as pressedScale.y = 3.0.
        m_Lua.DoString(@"
            go = CS.UnityEngine.GameObject('button')
            t = go:AddComponent(typeof(CS.EZComponent.UI.EZTransition))
            t.normalScale = CS.UnityEngine.Vector3(1, 1, 1)
            t.highlightedScale = CS.UnityEngine.Vector3(2, 2, 2)
            t.pressedScale = { x = 3, y = 3, z = 3 }
            t.disabledScale = CS.UnityEngine.Vector3(4, 4, 4)
            pointer = CS.UnityEngine.EventSystems.PointerEventData()
            function scales(calls)
              local seen = {}
              for _, call in ipairs(calls) do
                t[call](t, pointer)
                seen[#seen + 1] = call .. '=' .. go.transform.localScale.x
              end
              return table.concat(seen, ' ')
            end");
    }

    public override void Dispose()
    {
        base.Dispose();
        m_Lua.Dispose();
    }

    [Fact]
    public void Scale_FollowsPointerAndSelection()
    {
        object[] r = m_Lua.DoString(@"
            t.transitionType = CS.EZComponent.UI.EZTransition.TransitionType.Scale
            return scales({ 'OnPointerEnter', 'OnPointerDown', 'OnPointerUp', 'OnPointerExit', 'OnSelect', 'OnDeselect' }),
                t.transitionType == CS.EZComponent.UI.EZTransition.TransitionType.Scale, t.pressedScale.y");
        // Pointer up returns to the highlighted scale 2, not the normal one; only exit and
        // deselect go back to 1.
        Assert.Equal(new object[] { "OnPointerEnter=2.0 OnPointerDown=3.0 OnPointerUp=2.0 OnPointerExit=1.0 OnSelect=2.0 OnDeselect=1.0", true, 3.0 }, r);
    }

    [Fact]
    public void Scale_UnchangedWithOtherTypeAndDisabledWhenDisabled()
    {
        // With type None the scale stays at the normal 1. Once the component is disabled, exit and
        // select both yield the disabled scale 4.
        object[] r = m_Lua.DoString(@"
            t.transitionType = CS.EZComponent.UI.EZTransition.TransitionType.None
            local other = scales({ 'OnPointerEnter', 'OnPointerDown' })
            t.transitionType = CS.EZComponent.UI.EZTransition.TransitionType.Scale
            t:OnPointerUp(pointer)
            t.enabled = false
            return other, scales({ 'OnPointerExit', 'OnSelect' })");
        Assert.Equal(new object[] { "OnPointerEnter=1.0 OnPointerDown=1.0", "OnPointerExit=4.0 OnSelect=4.0" }, r);
    }
}
