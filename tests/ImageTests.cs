/*
 * Checks a UV image that shows a sub-rectangle of its texture, rotates those UVs about a center,
 * and can load its texture by resource ID or be culled. Also checks a touchable image whose Lua
 * handlers tell a plain click from a click after a drag.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using ZALBENO;

public class ImageTests : LuaTest
{
    [Fact]
    public void UVImageShowsTheTurnedPartOfItsTexture()
    {
        var img = new GameObject("uv", typeof(RectTransform)).AddComponent<UVImage>();
        Resources.Add("77", new Texture2D(64, 32));
        lua["img"] = img;
        lua["tex"] = new Texture2D(256, 256);
        lua["id"] = new ResID(77);
        // A half-by-half sub-rectangle of a 256-pixel texture is 128 × 128 pixels, and the quad's
        // UVs span 0 to 0.5.
        Run(@"
            img.texture = tex
            img.subRect = {x = 0, y = 0, width = 0.5, height = 0.5}
            local r = img.subRectInPixel
            print(r.x, r.y, r.width, r.height)");
        Frames(1f / 30f);
        var uvs = img.canvasRenderer.vertices.ConvertAll(v => v.uv0);
        Assert.Equal(new[] { new Vector2(0, 0), new Vector2(0, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0) }, uvs);
        // Turning 90° about (0.25, 0.25) takes corner (0, 0) to (0.5, 0) and (0.5, 0.5) to (0,
        // 0.5). centerInPixel.x is 0.25 × 256 = 64.
        Run(@"
            img:SetRotateUV({x = 0.25, y = 0.25}, 90)
            local c = select(2, img:ToRotateRelativeUV({x = 0.5, y = 0.5}))
            print(c.x, c.y, img.centerInPixel.x)");
        Frames(1f / 30f);
        Assert.Equal(new Vector2(0.5f, 0), img.canvasRenderer.vertices[0].uv0);
        Assert.Equal(new Vector2(0, 0.5f), img.canvasRenderer.vertices[2].uv0);
        // Setting imageID replaces the texture with the 64 × 32 one registered under 77, and cull
        // leaves the renderer with no vertices.
        Run("img.imageID = id; print(img.imageReady, img.texture ~= tex, img.imageHold[1] ~= nil); img.cull = true");
        Assert.Equal(64, img.texture.width);
        Frames(1f / 30f);
        Assert.Empty(img.canvasRenderer.vertices);
        Assert.Equal("0.0\t0.0\t128.0\t128.0\n0.25\t0.25\t64.0\ntrue\ttrue\ttrue\n", printed);
    }

    [Fact]
    public void TouchableImageCallsItsHandlers()
    {
        var img = new GameObject("touch", typeof(RectTransform)).AddComponent<YTouchableImage>();
        var e = new PointerEventData(null);
        lua["img"] = img;
        lua["e"] = e;
        Run(@"
            local t = {name = 't'}
            img:SetClickHandler(t, function(self, d, a) print('click', self.name, d == e, a.n) end, {n = 1})
            img:SetDragHandler(t, function(self, d) print('drag', self.name) end)
            img:SetClickWithoutDragHandler(t, function(self, d, a) print('tap', a.n) end, {n = 2})
            print(img:SetDragHandler(t))");
        // The first down-click pair prints the click and the tap. The pair with a drag between
        // prints drag and click but no tap, and after ClearLuaHandler nothing prints.
        img.OnPointerDown(e);
        img.OnPointerClick(e);
        img.OnPointerDown(e);
        img.OnBeginDrag(e);
        img.OnDrag(e);
        img.OnPointerClick(e);
        Run("img:ClearLuaHandler()");
        img.OnPointerDown(e);
        img.OnPointerClick(e);
        Assert.Equal("false\tNo matched override function to call\nclick\tt\ttrue\t1\ntap\t2\ndrag\tt\nclick\tt\ttrue\t1\n", printed);
    }
}
