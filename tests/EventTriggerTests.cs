/*
 * Checks that trigger entries built in Lua carry a caller, function and argument table to their
 * event. It also checks that an entry's callback takes SLua's '+=' and '-=' forms to add and
 * remove extra functions.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class EventTriggerTests : LuaTest
{
    [Fact]
    public void EntriesSetFromLuaReceiveTheirEvents()
    {
        var trigger = new GameObject("trigger").AddComponent<YEventTrigger>();
        lua["trigger"] = trigger;
        lua["evt"] = new PointerEventData(null);
        // Event ID 4 is PointerClick and 2 is PointerDown in EventTriggerType, so OnPointerClick
        // reaches only the first entry.
        Run(@"
            local E = UnityEngine.EventSystems.YEventTrigger.YEntry
            local caller, args = {name = 'caller'}, {n = 7}
            local click, down = E(), E()
            click:SetLuaFunc(4, caller, function(c, e, a) print('click', c.name, e == evt, a.n) end, args)
            down:SetLuaFunc(2, caller, function(c, e, a) print('down', a) end, nil)
            trigger.triggers = {click, down}
            trigger:OnPointerClick(evt)
            local function extra(c, e, a) print('extra', a.n) end
            click.callback = {'+=', extra}
            trigger:OnPointerClick(evt)
            click.callback = {'-=', extra}
            trigger:OnPointerClick(evt)
            print(click.eventID, trigger.triggers ~= nil)");
        Assert.Equal("click\tcaller\ttrue\t7\nclick\tcaller\ttrue\t7\nextra\t7\nclick\tcaller\ttrue\t7\n4\ttrue\n", printed);
        Assert.Equal(2, trigger.triggers.Count);
    }
}
