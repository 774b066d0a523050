/*
 * Checks small UI widgets from Lua and C#: two picture movers that shift child transforms over
 * time, a per-GameObject list of hot components reached through static _s functions, the shared
 * default font presets, and an invisible raycast graphic that emits geometry only when renderable.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZALBENO;

public class BasicWidgetTests : LuaTest
{
    /// <summary>
    /// Builds a child picture at local x under parent, giving the movers a known starting layout.
    /// </summary>
    static GameObject Picture(string name, Transform parent, float x)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.AddComponent<Empty4Raycast>();
        go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, 0, 0);
        return go;
    }

    [Fact]
    public void ImgScrollMovesHalfAWidthPerStep()
    {
        var root = new GameObject("scroll", typeof(RectTransform));
        var a = Picture("a", root.transform, 0);
        var b = Picture("b", root.transform, 100);
        var scroll = root.AddComponent<ImgScroll>();
        scroll.subImgs = new List<GameObject> { a, b };
        lua["scroll"] = scroll;
        // Round-trips each property through Lua: moveCost reads back as a float (2.0) and dict as
        // an integer. The string is taken before the values are put back to the ones the motion
        // below uses.
        Assert.Equal("2.0 1 false", Run(@"
            scroll.moveCost = 2; scroll.dict = 1; scroll.isPreFirst = false
            local r = scroll.moveCost .. ' ' .. scroll.dict .. ' ' .. tostring(scroll.isPreFirst)
            scroll.moveCost = 1; scroll.dict = 0; scroll.isPreFirst = true
            return r"));
        Frames(1f / 30f);
        // After one second both pictures have moved left by 50, half of their 100 spacing, and the
        // move is not yet over.
        Frames(1f);
        Assert.Equal(-50f, a.transform.localPosition.x, 3);
        Assert.Equal(50f, b.transform.localPosition.x, 3);
        Assert.False((bool)Run("return scroll.isMoveOver"));
        Frames(0.5f);
        Assert.Equal(-125f, a.transform.localPosition.x, 3);
        Assert.Equal(-25f, b.transform.localPosition.x, 3);
    }

    [Fact]
    public void ImgSlideBringsTheBackPictureToTheFront()
    {
        var root = new GameObject("slide", typeof(RectTransform));
        var pre = Picture("pre", root.transform, 0).transform;
        var next = Picture("next", root.transform, 0).transform;
        var slide = root.AddComponent<ImgSlide>();
        slide.pre = pre;
        slide.Next = next;
        // _MoveLength is a private serialized field, so the helper writes it by name; the first
        // frame then places pre one move length above, at y = 100.
        Serialize(slide, "_MoveLength", 100f);
        slide.moveCost = 0.5f;
        Frames(1f / 30f);
        Assert.Equal(new Vector3(0, 100, 0), pre.localPosition);
        slide.isPreFirst = true;
        // With a 0.5 s move over a length of 100, 0.2 s puts pre at 100 − 100 × 0.2 / 0.5 = 60. At
        // 0.5 s pre reaches zero and next has taken its old place at y = 100.
        Frames(0.2f);
        Assert.False(slide.isMoveOver);
        Assert.Equal(60f, pre.localPosition.y, 2);
        Frames(0.3f);
        Assert.True(slide.isMoveOver);
        Assert.Equal(Vector3.zero, pre.localPosition);
        Assert.Equal(new Vector3(0, 100, 0), next.localPosition);
    }

    [Fact]
    public void HotComponentsAreAddedAndListed()
    {
        lua["go"] = new GameObject("hot");
        // Each _s function returns two values, and select(2, ...) takes the second. At(2) past the
        // end gives nil, and the call with extra arguments gives false with the binding's
        // no-override message.
        Run(@"
            local U = UnityEngine.UnityExtension
            local _, h1 = U.AddHotComponent_s(go)
            local _, h2 = U.AddHotComponent_s(go)
            local _, list = U.GetHotComponents_s(go)
            print(select(2, list:Size()), select(2, list:At(0)) == h1, select(2, list:At(1)) == h2, select(2, list:At(2)))
            print(select(2, U.GetHotComponent_s(go)) == h1, U.GetHotComponents_s(go, 1, 2))");
        Assert.Equal("2\ttrue\ttrue\tnil\ntrue\tfalse\tNo matched override function to call\n", printed);
    }

    [Fact]
    public void UYFontPresetsAndDefaultFont()
    {
        // defaultFont is static and shared, so its size is kept here and restored with Set at the
        // end. The Lua color table is converted to a Color when assigned.
        var before = UYFont.defaultFont.size;
        Run(@"
            local F = ZALBENO.UYFont
            print(F.SizeLittle, F.SizeNormal, F.SizeTitle, F.StyleBold, F.MiddleCenter, F.HorzOverflow)
            local f = F.defaultFont
            print(f.size, f.style, f.color.r)
            f.size = F.SizeBig; f.style = F.StyleItalic; f.color = {r = 1, g = 0, b = 0, a = 1}
            print(F.defaultFont.size, F.defaultFont.style, F.defaultFont.color.g)");
        Assert.Equal("14\t18\t26\t1\t4\t1\n18\t0\t1.0\n20\t2\t0.0\n", printed);
        Assert.Equal(FontStyle.Italic, UYFont.defaultFont.style);
        UYFont.defaultFont.Set(before, Color.white, FontStyle.Normal);
    }

    [Fact]
    public void Empty4RaycastDrawsOnlyWhenRenderable()
    {
        var go = new GameObject("hit", typeof(RectTransform));
        var hit = go.AddComponent<Empty4Raycast>();
        lua["hit"] = hit;
        // A fresh Empty4Raycast produces no vertices; once renderable it draws a single quad whose
        // third vertex sits at (50, 50).
        Frames(1f / 30f);
        Assert.Empty(hit.canvasRenderer.vertices);
        Run("hit.renderable = true");
        Frames(1f / 30f);
        Assert.Equal(4, hit.canvasRenderer.vertices.Count);
        Assert.Equal(new Vector3(50, 50, 0), hit.canvasRenderer.vertices[2].position);
    }
}
