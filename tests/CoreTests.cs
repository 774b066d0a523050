/*
 * Exercises the Lua bindings of core types: HTML-style text helpers, shared static version flags,
 * device queries and value-compared resource IDs. It also covers UnityEvent listeners fed by Lua
 * functions and tables, the way .NET errors surface in Lua, and an event bus with plain,
 * owner-bound and canceling listeners. Static functions with the _s suffix return two values, and
 * each script takes the second with select(2, ...).
 */
using SLua;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Xunit;
using ZALBENO;

public class CoreTests : LuaTest
{
    [Fact]
    public void HtmlUtilWrapsTextFromLua()
    {
        // ColorOnly_s yields only the opening tag, and StringByColor_s turns g = 0.5 into 7f (0.5
        // × 255 = 127.5, cut to 127). ColorToString_s gives hex without '#', and empty text or
        // size 0 yields an empty string.
        Run(@"
            local H = ZALBENO.HtmlUtil
            print(select(2, H.Color_s('hi', H.RED)))
            print(select(2, H.ColorOnly_s('hi', '#00ff00')))
            print(select(2, H.StringByColor_s('hi', {r = 1, g = 0.5, b = 0, a = 1})))
            print(select(2, H.ColorToString_s({r = 0, g = 1, b = 1, a = 1})))
            print(select(2, H.Size_s('hi', 20)), select(2, H.I_s('hi')), select(2, H.B_s('hi')))
            print(select(2, H.GetByteLength_s('ab""中文')), select(2, H.GetByteLength_s(string.rep('中', 14))))
            print(select(2, H.Color_s('', H.RED)) == '', select(2, H.Size_s('hi', 0)) == '', H.TU_YELLOW)");
        Assert.Equal("<color=#ff0000>hi</color>\n<color=#00ff00>\n<color=#ff7f00>hi</color>\n00ffff\n"
            + "<size=20>hi</size>\t<i>hi</i>\t<b>hi</b>\n5\t15\ntrue\ttrue\t#FAECB0\n", printed);
    }

    [Fact]
    public void BaseVersionIsSharedByEveryChunk()
    {
        // The static flags set from Lua are the same ones C# reads, so IsInner is reset afterwards
        // to keep it from carrying into other tests.
        Run("ZALBENO.BaseVersion.IsInner = true; ZALBENO.BaseVersion.Branch = 'release'");
        Assert.Equal("true release true", Run(@"
            local v = ZALBENO.BaseVersion()
            return tostring(ZALBENO.BaseVersion.IsInner) .. ' ' .. ZALBENO.BaseVersion.Branch .. ' ' .. tostring(v ~= nil)"));
        Assert.True(BaseVersion.IsInner);
        BaseVersion.IsInner = false;
    }

    [Fact]
    public void DeviceImplAsksTheEngine()
    {
        Run(@"
            local D = ZALBENO.DeviceImpl
            for _, f in ipairs({D.GetPhoneModel_s, D.GetOSVersion_s, D.GetResolution_s, D.GetNetType_s, D.GetTeleOperator_s}) do
                print(select(2, f()))
            end");
        // The expected lines come straight from the engine APIs, with an empty string for the
        // operator.
        Assert.Equal(string.Join("\n", SystemInfo.deviceModel, SystemInfo.operatingSystem, Screen.width + "x" + Screen.height,
            Application.internetReachability.ToString(), "") + "\n", printed);
    }

    [Fact]
    public void ImageWrapperIdIsCopiedByScript()
    {
        var a = new GameObject("a").AddComponent<ImageWrapper>();
        var b = new GameObject("b").AddComponent<ImageWrapper>();
        a.imageID = new ResID(1234);
        lua["a"] = a;
        lua["b"] = b;
        Run("b.imageID = a.imageID");
        // The check compares a newly made ResID with the copied one, so it passes only if ResID
        // equality goes by value.
        Assert.Equal(new ResID(1234), b.imageID);
    }

    [Fact]
    public void UnityEventsTakeLuaListeners()
    {
        var flag = new UnityEvent<bool>();
        var move = new UnityEvent<Vector2>();
        var data = new UnityEvent<BaseEventData>();
        var evt = new BaseEventData(null);
        lua["flag"] = flag;
        lua["move"] = move;
        lua["data"] = data;
        lua["evt"] = evt;
        // Lua tables such as {x = 1, y = 2} are converted to Vector2 on Invoke. After
        // RemoveListener the second round of Invokes prints nothing.
        Run(@"
            local function onFlag(v) print('flag', v) end
            local function onMove(v) print('move', v.x, v.y) end
            local function onData(d) print('data', d == evt) end
            flag:AddListener(onFlag); move:AddListener(onMove); data:AddListener(onData)
            flag:Invoke(true); move:Invoke({x = 1, y = 2}); data:Invoke(evt)
            flag:RemoveListener(onFlag); move:RemoveListener(onMove); data:RemoveListener(onData)
            flag:Invoke(false); move:Invoke({x = 3, y = 4}); data:Invoke(evt)");
        Assert.Equal("flag\ttrue\nmove\t1.0\t2.0\ndata\ttrue\n", printed);
    }

    [Fact]
    public void ErrorsReachTheScriptAsLuaErrors()
    {
        lua["bus"] = new EventBus(null);
        // The null event reaches the .NET code, and the resulting exception comes back as a
        // LuaException carrying the .NET message.
        var thrown = Assert.Throws<LuaException>(() => Run("bus:DispatchEvent(nil)"));
        Assert.Contains("Object reference not set", thrown.Message);
        thrown = Assert.Throws<LuaException>(() => Run("ZALBENO.HtmlUtil.Size_s('a', 'b')"));
        Assert.Contains("expect UInt32 at argument 2, got string", thrown.Message);
        thrown = Assert.Throws<LuaException>(() => Run("ZALBENO.EventBase('t').eventType = 'u'"));
        Assert.Contains("property 'eventType' can not be set", thrown.Message);
        // Writing a constant inside pcall is caught in Lua: pcall returns false plus a message,
        // and the non-nil message turns into 'caught'.
        Assert.Equal("caught", Run("return select(2, pcall(function() ZALBENO.HtmlUtil.WHITE = '' end)) and 'caught'"));
    }

    [Fact]
    public void EventBusDispatchesToLuaListeners()
    {
        // plain is added twice but runs once per dispatch, ahead of the owner-bound listener.
        // cancel sets canceled, so late never prints. Once plain is removed only dynamic runs, and
        // ClearAllListeners leaves no event registered.
        Run(@"
            bus = ZALBENO.EventBus(nil)
            local evt = ZALBENO.EventBase('hit')
            local owner = {}
            local function plain(e) print('plain', e.eventType, e.sender == bus) end
            local function dynamic(t, e) print('dynamic', t == owner, e.sender == bus) end
            local function cancel(e) e.canceled = true end
            local function late(e) print('late') end
            bus:AddListener('hit', plain)
            bus:AddDynamicListener('hit', owner, dynamic)
            bus:AddListener('hit', plain)
            bus:DispatchEvent(evt)
            bus:AddListener('hit', cancel); bus:AddListener('hit', late)
            evt:Reset(); bus:DispatchEvent(evt)
            bus:RemoveListener('hit', plain)
            print(select(2, bus:HasListener('hit', plain)), select(2, bus:HasDynamicListener('hit', owner, dynamic)))
            evt:Reset(); bus:DispatchEvent(evt)
            bus:ClearAllListeners()
            print(select(2, bus:HasEvent('hit')))");
        Assert.Equal("plain\thit\ttrue\ndynamic\ttrue\ttrue\nplain\thit\ttrue\ndynamic\ttrue\ttrue\n"
            + "false\ttrue\ndynamic\ttrue\ttrue\nfalse\n", printed);
    }
}
