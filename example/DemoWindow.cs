using System.IO;
using RenderHeads.Media.AVProVideo;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ZALBENO;

/// <summary>
/// The demo window: a ZALBENO.Window with one named child for each widget kind the bindings
/// cover, built as the game's prefab would be, under a window canvas.
/// </summary>
public static class DemoWindow
{
    /// <summary>
    /// SetParent with worldPositionStays false places the object at its parent's origin instead of
    /// keeping a world position. The default size is 100 by 100.
    /// </summary>
    static GameObject Child(string name, Transform parent, float width = 100, float height = 100)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent, false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(width, height);
        return go;
    }

    static YLabel Label(string name, Transform parent, string text)
    {
        // Labels are 200 by 30, and the text is set right after the component is added.
        var label = Child(name, parent, 200, 30).AddComponent<YLabel>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// The button's own object carries a YImage, and a child YLabel named Label holds the caption.
    /// YButton.text later reaches that caption through GetComponentInChildren.
    /// </summary>
    static YButton Button(string name, Transform parent, string text)
    {
        var go = Child(name, parent, 120, 40);
        go.AddComponent<YImage>();
        var button = go.AddComponent<YButton>();
        Label("Label", go.transform, text);
        return button;
    }

    public static Window Build(LuaState lua)
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform)).AddComponent<WinCanvas>();
        var root = new GameObject("DemoWindow", typeof(RectTransform));
        ((RectTransform)root.transform).sizeDelta = new Vector2(800, 600);
        // The root stays inactive until the SetActive(true) near the end, so components see their
        // final fields when they first wake.
        root.SetActive(false);
        var window = root.AddComponent<Window>();
        var t = root.transform;

        Label("Title", t, "");
        Button("CloseButton", t, "X");
        Child("Skin01", t);
        Button("Button", t, "OK");
        Label("Label", t, "label");
        Child("RichLabel", t, 200, 30).AddComponent<YRichLabel>().richText = "[color=ff0000]rich";
        var much = Child("MuchLabel", t, 200, 100).AddComponent<YMuchLabel>();
        much.fontSize = 20;

        // textComponent is assigned before placeholder. Each setter runs UpdateLabel, which copies
        // the text into the label and enables the placeholder only while the text is empty.
        var input = Child("Input", t, 200, 40).AddComponent<YInputField>();
        var placeholder = Label("Placeholder", input.transform, "type here");
        input.textComponent = Label("Text", input.transform, "");
        input.placeholder = placeholder;

        var drop = Child("DropList", t, 200, 40).AddComponent<YDropList>();
        // The item gets a Unity Button so that YDropList.Show can wire each clone's onClick to its
        // own index. It starts inactive, so only the clones Show makes are ever seen.
        var item = Child("Item", drop.transform, 200, 30);
        item.AddComponent<UnityEngine.UI.Button>();
        item.SetActive(false);
        drop.ListTemplate = item;

        var grid = Child("Grid", t, 400, 300).AddComponent<YGridLayoutGroup>();
        // The inactive cell is handed to the grid as its prefab rather than shown itself.
        var cell = Child("Cell", grid.transform, 100, 50);
        cell.SetActive(false);
        grid.cellPrefab = cell;

        var neon = Child("Neon", t, 400, 50).AddComponent<YNeonRolling>();
        // Eight cells sit 50 units apart, from Cell0 at x 0 to Cell7 at x 350. The inactive Light
        // child is the grid's cell effect.
        for (int i = 0; i < 8; i++)
            Child("Cell" + i, neon.transform, 40, 40).transform.localPosition = new Vector3(i * 50, 0, 0);
        neon.CellEffect = Child("Light", neon.transform, 40, 40).transform;
        neon.CellEffect.gameObject.SetActive(false);

        var flip = Child("Flip", t).AddComponent<Flip2D>();
        flip.front = Child("Front", flip.transform).transform;
        flip.back = Child("Back", flip.transform).transform;

        var scroll = Child("Scroll", t, 100, 100).AddComponent<ImgScroll>();
        var pic1 = Child("Pic1", scroll.transform);
        var pic2 = Child("Pic2", scroll.transform);
        pic1.AddComponent<YImage>();
        pic2.AddComponent<YImage>();
        pic2.transform.localPosition = new Vector3(100, 0, 0);
        scroll.subImgs = new System.Collections.Generic.List<GameObject> { pic1, pic2 };

        // A zero-length file is written only when none exists at this path, so
        // MediaPlayer.AddVideo and the YMovie get a path to a file that exists.
        string video = Path.Combine(Path.GetTempPath(), "demo-window.mp4");
        if (!File.Exists(video))
            File.WriteAllBytes(video, new byte[0]);
        MediaPlayer.AddVideo(video, 320, 180, 2);
        var movie = Child("Movie", t, 320, 180).AddComponent<YMovie>();
        movie.video = video;

        var tv = Child("FrameTV", t);
        tv.AddComponent<YImage>();
        // YFrameTV draws through GetComponent<Image>, which finds the YImage added just before.
        // With frameCount 3 and the default step of 1, it loads the base id plus 0, 1 and 2.
        var frames = tv.AddComponent<YFrameTV>();
        frames.imageBaseID = new ResID(1000);
        frames.frameCount = 3;

        var uv = Child("UVImage", t).AddComponent<UVImage>();
        uv.texture = new Texture2D(256, 256);
        Child("TouchImage", t).AddComponent<YTouchableImage>();
        Child("TouchLabel", t, 200, 30).AddComponent<YTouchableLabel>();
        Child("TouchGraphic", t).AddComponent<YTouchableGraphic>();
        Child("Hit", t).AddComponent<Empty4Raycast>();
        Child("Trigger", t).AddComponent<YEventTrigger>();
        Child("Wrapper", t).AddComponent<ImageWrapper>();
        Child("Toggle", t).AddComponent<YToggle>();
        Child("ToggleGroup", t).AddComponent<YToggleGroup>();
        // The Lua chunk returns a table, and the cast turns doString's result into the LuaTable
        // the widget expects.
        Child("Widget", t).AddComponent<YLuaScriptUI>().luaScript = (LuaTable)lua.doString("return {name = 'widget'}");

        // This object is not parented to the window. It is only registered by name.
        var widget = new GameObject("DemoWidget", typeof(RectTransform));
        widget.AddComponent<YLabel>().text = "widget";
        Resources.Add("DemoWidget", widget);

        // All fields are set while the root is still inactive. Activation follows, and Init runs
        // last, on a fully built, active hierarchy.
        window._Title = "Demo";
        window.skin = WindowSkin.Skin01;
        window.openSound = new ResID(3001);
        window.closeSound = new ResID(3002);
        window.winCanvas = canvas;
        window.Layer = WindowLayer.Normal;
        root.SetActive(true);
        window.Init();
        return window;
    }
}
