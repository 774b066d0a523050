/*
 * Checks that showing a drop list builds one item per option from a hidden template. Clicking an
 * item selects it and closes the list when the check callback allows it, and a disabled list shows
 * nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class DropListTests : LuaTest
{
    [Fact]
    public void ShowMakesItemsAndAClickSelects()
    {
        var go = new GameObject("drop", typeof(RectTransform));
        var drop = go.AddComponent<YDropList>();
        var template = new GameObject("item", typeof(RectTransform));
        template.AddComponent<Button>();
        template.transform.SetParent(go.transform, false);
        lua["drop"] = drop;
        lua["template"] = template;
        Run(@"
            drop.ListTemplate = template
            drop:SetOptions({'a', 'b', 'c'})
            items = {}
            drop:SetLuaUpdateCallback({}, function(t, item, i) items[i] = item; print('update', i) end)
            caller = {}
            allow = true
            drop:SetCheckClickCallBack(caller, function(c, i) return allow end)
            drop:SetSelectChangedCallback(caller, function(c, i) print('changed', c == caller, i) end)
            drop:Show()
            print(select(2, drop:GetOption(1)), select(2, drop:GetOption(3)))");
        // Three items plus the template give four children. Option and update indices start at 0,
        // so GetOption(1) is 'b' and GetOption(3) is nil.
        Assert.Equal(4, go.transform.childCount);
        Assert.False(template.activeSelf);
        var click = new PointerEventData(null);
        // items is a Lua table keyed by the 0-based index, so key 2 is the third item; selecting
        // it closes the list back to just the template.
        var third = (GameObject)((SLua.LuaTable)lua["items"])[2];
        third.GetComponent<Button>().OnPointerClick(click);
        Assert.Equal(2.0, Run("return drop.selectedIdx"));
        Assert.Equal(1, go.transform.childCount);
        // With the check callback returning false, the click on the first item neither changes
        // selectedIdx nor calls the change callback.
        Run("allow = false; drop:Show()");
        ((GameObject)((SLua.LuaTable)lua["items"])[0]).GetComponent<Button>().OnPointerClick(click);
        Assert.Equal(2.0, Run("return drop.selectedIdx"));
        Run("drop:Hide(); drop:SetEnabled(false); drop:Show()");
        Assert.Equal(1, go.transform.childCount);
        Assert.Equal("update\t0\nupdate\t1\nupdate\t2\nb\tnil\nchanged\ttrue\t2\nupdate\t0\nupdate\t1\nupdate\t2\n", printed);
    }
}
