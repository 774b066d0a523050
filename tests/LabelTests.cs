using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LabelTests : LuaTest
{
    readonly YMuchLabel label;

    public LabelTests()
    {
        var go = new GameObject("much", typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(200, 100);
        label = go.AddComponent<YMuchLabel>();
        label.fontSize = 20;
        label.color = Color.white;
        lua["label"] = label;
    }

    [Fact]
    public void MarkupBecomesRichTextWithAnInlineLabel()
    {
        Run("label.muchText = 'a[color=ff0000]b[size=30]c[style=bold]d[reset=all]e[foo=1][lbl=VIP]f' .. string.rep('g', 20)");
        Assert.Equal("<size=20><color=#ffffff>a</color></size><size=20><color=#ff0000>b</color></size>"
            + "<size=30><color=#ff0000>c</color></size><size=30><color=#ff0000><b>d</b></color></size>"
            + "<size=20><color=#ffffff>e</color></size><size=20><color=#ffffff>[foo]</color></size>\u3000\u3000"
            + "<size=20><color=#ffffff>f" + new string('g', 20) + "</color></size>", label.text);
        var inline = label.GetComponentsInChildren<YRichLabel>();
        Assert.Single(inline);
        Assert.Equal("<size=20><color=#ffffff>VIP</color></size>", inline[0].text);
        Assert.Equal(new Vector2(30, 20), inline[0].rectTransform.sizeDelta);
        Assert.Equal("2 50.0", Run("return label.lineCount .. ' ' .. label.preferredHeight"));
        Assert.Equal("<size=18><color=#ffffff>x</color></size>", Run("return select(2, UnityEngine.UI.YMuchLabel.Wrap2Html_s(ZALBENO.UYFont.defaultFont, 'x'))"));

        var plain = new GameObject("plain", typeof(RectTransform));
        plain.SetActive(false);
        plain.AddComponent<YMuchLabel>().text = "kept";
        plain.SetActive(true);
        Assert.Equal("kept", plain.GetComponent<YMuchLabel>().text);
    }

    [Fact]
    public void InlineLabelKeepsItsOwnOutline()
    {
        Run("label.muchText = '[so=1][oc=ff0000][os=2][lbl=A][reset=all]b[lbl=B]'");
        var inline = label.GetComponentsInChildren<YRichLabel>();
        Assert.Equal(YLabel.OutlineStyle.OutLine8, inline[0].outlineStyle);
        Assert.Equal(new Color(1, 0, 0, 1), inline[0].outlineEffectColor);
        Assert.Equal(new Vector2(2, 2), inline[0].outlineEffectDistance);
        Assert.Equal(YLabel.OutlineStyle.None, inline[1].outlineStyle);
    }

    [Fact]
    public void LabelStandsOnTheLineItWrapsTo()
    {
        Run("label.muchText = string.rep('x', 20) .. '[lbl=VIP]'");
        Frames(1f / 30f);
        Assert.Equal(2.0, Run("return label.lineCount"));
        Assert.Equal(new Vector2(-80, 20), label.GetComponentInChildren<YRichLabel>().rectTransform.anchoredPosition);
    }

    [Theory]
    [InlineData(TextAnchor.LowerLeft, 0, -25, -10)]
    [InlineData(TextAnchor.UpperLeft, 10, 25, 0)]
    [InlineData(TextAnchor.MiddleLeft, 0, -5, -10)]
    public void TallLabelMovesTheLinesAroundIt(TextAnchor alignment, float above, float labelLine, float below)
    {
        label.alignment = alignment;
        Run("label.muchText = string.rep('x', 20) .. '[size=30][lbl=VIP][reset=size]' .. string.rep('y', 20)");
        Frames(1f / 30f);
        var drawn = label.canvasRenderer.vertices;
        var laidOut = label.cachedTextGenerator.verts;
        Assert.Equal("3 10.0", Run("return label.lineCount .. ' ' .. label.totalOffset"));
        Assert.Equal(above, drawn[0].position.y - laidOut[0].position.y);
        Assert.Equal(labelLine, label.GetComponentInChildren<YRichLabel>().rectTransform.anchoredPosition.y);
        Assert.Equal(below, drawn[drawn.Count - 1].position.y - laidOut[drawn.Count - 1].position.y);
    }

    [Fact]
    public void PopulateCallbackAndClear()
    {
        Run(@"
            owner = {count = 0}
            label:SetLuaOnPopulateMeshCallBack(owner, function(t) t.count = t.count + 1 end)
            label.muchText = 'x[lbl=A]'");
        Frames(1f / 30f);
        Assert.Equal(1.0, Run("return owner.count"));
        Run("label:ClearLuaHandler(); label.muchText = 'y'");
        Frames(1f / 30f);
        Assert.Equal(1.0, Run("return owner.count"));
        Run("label.muchText = 'z[lbl=B]'");
        var inline = label.GetComponentInChildren<YRichLabel>();
        Assert.True(inline != null);
        Run("label:Clear()");
        Assert.True(inline == null);
        Assert.Equal("", label.muchText);
    }
}
