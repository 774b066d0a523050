using System.IO;
using UnityEngine;
using Xunit;
using ZALBENO;

public class LuaScriptUITests : LuaTest
{
    [Fact]
    public void RunsTheTableAtItsFrequency()
    {
        lua["ui"] = new GameObject("ui").AddComponent<YLuaScriptUI>();
        Run(@"
            counts = {start = 0, update = 0}
            script = {}
            function script:Start() counts.start = counts.start + 1; counts.self = self == script end
            function script:Update() counts.update = counts.update + 1 end
            ui.luaScript = script
            ui.frequency = 10");
        Frames(1f);
        Assert.Equal("1 10 true", Run("return counts.start .. ' ' .. counts.update .. ' ' .. tostring(counts.self)"));
        Run("ui.pause = true");
        Frames(0.5f);
        Assert.Equal(10.0, Run("return counts.update"));
    }

    [Fact]
    public void PauseMakesUpNoMissedUpdates()
    {
        lua["ui"] = new GameObject("ui").AddComponent<YLuaScriptUI>();
        Run(@"
            updates = 0
            ui.luaScript = {Update = function() updates = updates + 1 end}
            ui.frequency = 10");
        Frames(1f);
        Run("ui.pause = true");
        Frames(0.5f);
        Run("ui.pause = false");
        Frames(0.5f);
        Assert.Equal(15.0, Run("return updates"));
    }

    [Fact]
    public void LoadsTheNamedModule()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(dir, "panel.lua"), "return {name = 'panel'}");
        Run("package.path = '" + dir + "/?.lua;' .. package.path");
        var go = new GameObject("ui");
        go.SetActive(false);
        var ui = go.AddComponent<YLuaScriptUI>();
        Serialize(ui, "_LuaScriptName", "panel");
        go.SetActive(true);
        lua["ui"] = ui;
        Assert.Equal("panel panel", Run("return ui.luaScriptName .. ' ' .. ui.luaScript.name"));
        Directory.Delete(dir, true);
    }
}
