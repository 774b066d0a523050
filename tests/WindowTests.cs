using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using ZALBENO;

public class WindowTests : LuaTest
{
    readonly Window window;

    public WindowTests()
    {
        window = DemoWindow.Build(lua);
        lua["window"] = window;
    }

    [Fact]
    public void ChildrenAreFoundByName()
    {
        Run(@"
            local _, button = window:GetYButton('Button')
            print(button ~= nil, select(2, window:GetYButton('Missing')), select(2, window:TryGetChild('Missing')))
            window:SetChildText('Label', 'hello')
            local _, bound = window:BindGuis({'Button', 'Skin01', 'Missing', 'Input'})
            print(bound[1] == button, bound[2] == select(2, window:GetChild('Skin01')), bound[3], bound[4] == select(2, window:GetYInputField('Input')))
            print(select(2, ZALBENO.Window.sGetWindowName_s(select(2, window:GetChild('Cell3')))), window.Name)");
        Assert.Equal("true\tnil\tnil\ntrue\ttrue\tnil\ttrue\nDemoWindow\tDemoWindow\n", printed);
        Assert.Equal("hello", window.GetYLabel("Label").text);
        Assert.Contains("DemoWindow", logged);
        Assert.Contains("Missing", logged);
    }

    [Fact]
    public void TitleVisibleAndLayer()
    {
        Run("window.title = 'Shop'; window.Visible = false; window.Visible = true; window.Layer = 2");
        Assert.Equal("Shop", window.GetYLabel("Title").text);
        Assert.Equal(new[] { "3002", "3001" }, window.GetComponent<AudioSource>().played.ConvertAll(c => c.name));
        Assert.Equal("Popup", window.transform.parent.name);
        Assert.True(window.transform.parent.parent.GetComponent<WinCanvas>() != null);
        Assert.Equal("2 true true", Run("return window.m_Layer .. ' ' .. tostring(window.Visible) .. ' ' .. tostring(window.CloseButtonExist)"));
    }

    [Fact]
    public void ClickCheckCanStopAButton()
    {
        var click = new PointerEventData(null);
        Run(@"
            clicks = 0
            allow = false
            local _, button = window:GetYButton('Button')
            button:SetClickHandler({}, function() clicks = clicks + 1 end)
            window:SetClickCheckHandler({}, function(t, b) return allow end)");
        window.GetYButton("Button").OnPointerClick(click);
        Assert.Equal(0.0, Run("return clicks"));
        Run("allow = true");
        window.GetYButton("Button").OnPointerClick(click);
        Assert.Equal(1.0, Run("return clicks"));
        window.TryGetCloseButton().OnPointerClick(click);
        Assert.False(window.Visible);
    }

    [Fact]
    public void BindGuisGivesEachChildsOwnWidget()
    {
        Run(@"
            local _, bound = window:BindGuis({'FrameTV', 'Trigger', 'Wrapper'})
            print(bound[1] == select(2, window:GetUI(UnityEngine.UI.YFrameTV, 'FrameTV')),
                bound[2] == select(2, window:GetUI(UnityEngine.EventSystems.YEventTrigger, 'Trigger')),
                bound[3] == select(2, window:GetUI(ZALBENO.ImageWrapper, 'Wrapper')))");
        Assert.Equal("true\ttrue\ttrue\n", printed);
    }

    [Fact]
    public void ImagesReportLoaded()
    {
        lua["id"] = new ResID(42);
        Assert.Equal("true false true", Run(@"
            local _, img = window:GetUI(UnityEngine.UI.UVImage, 'UVImage')
            local before = select(2, window:CheckAllImageLoaded())
            img.imageID = id
            img.texture = nil
            local waiting = select(2, window:CheckAllImageLoaded())
            img.imageID = id
            return tostring(before) .. ' ' .. tostring(waiting) .. ' ' .. tostring(select(2, window:CheckAllImageLoaded()))"));
    }
}
