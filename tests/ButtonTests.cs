/*
 * Checks a button's Lua click handler against its cool-down, along with the effect it shows on
 * click, its label text and the gray material swap. It also checks that clearing the Lua handler
 * stops further calls.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ButtonTests : LuaTest
{
    [Fact]
    public void ClickReachesTheHandlerOutsideTheCoolDown()
    {
        var go = new GameObject("button", typeof(RectTransform));
        var image = go.AddComponent<YImage>();
        var button = go.AddComponent<YButton>();
        var labelGo = new GameObject("label", typeof(RectTransform));
        labelGo.transform.SetParent(go.transform, false);
        var label = labelGo.AddComponent<YLabel>();
        var effect = new GameObject("effect");
        effect.SetActive(false);
        var click = new PointerEventData(null) { button = PointerEventData.InputButton.Left };
        lua["button"] = button;
        lua["effect"] = effect;
        // The last print calls SetClickHandler with no function, which has no matching overload
        // and prints false with the binding message.
        Run(@"
            owner = {clicks = 0}
            button:SetClickHandler(owner, function(t, b, a) t.clicks = t.clicks + 1; print(b == button, a.tag) end, {tag = 'x'})
            button:SetCDTime(0.5)
            button.playEffect = effect
            button.text = 'OK'
            print(button:SetClickHandler(owner))");
        Assert.Equal("OK", label.text);
        var own = image.material;
        // The second click comes inside the 0.5 s cool-down, so only one call reaches the handler;
        // after 0.6 s a third click counts.
        button.OnPointerClick(click);
        button.OnPointerClick(click);
        Assert.Equal(1.0, Run("return owner.clicks"));
        Assert.True(effect.activeSelf);
        Frames(0.6f);
        button.OnPointerClick(click);
        Assert.Equal(2.0, Run("return owner.clicks"));
        Run("button.gray = true");
        Assert.NotSame(own, image.material);
        Assert.Equal("UI/Gray", image.material.name);
        // Turning gray off restores the very material instance held before, and after
        // ClearLuaHandler the final click prints nothing.
        Run("button.gray = false; button:ClearLuaHandler()");
        Assert.Same(own, image.material);
        Frames(0.6f);
        button.OnPointerClick(click);
        Assert.Equal("false\tNo matched override function to call\ntrue\tx\ntrue\tx\n", printed);
        Assert.Equal("OK", Run("return button.text"));
    }
}
