/*
 * Drives two animation components from Lua and checks their state after set amounts of frame time.
 * One is a frame-sequence player that steps sprite IDs; the other is a card that flips between two
 * child faces by squashing its x scale.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZALBENO;

public class AnimationTests : LuaTest
{
    [Fact]
    public void FrameTVPlaysItsLoopsAndStops()
    {
        var go = new GameObject("tv", typeof(RectTransform));
        var image = go.AddComponent<YImage>();
        lua["tv"] = go.AddComponent<YFrameTV>();
        lua["base"] = new ResID(1000);
        // With base 1000, step 2 and 0.1 s per frame, 0.15 s lands in the second frame, so the
        // sprite is 1000 + 1 × 2 = 1002. Two loops of three frames end after 0.6 s, and
        // hideWhenLoopEnd then hides the player.
        Run("tv.imageBaseID = base; tv.frameCount = 3; tv.frameStep = 2; tv.frameTime = 0.1; tv.loops = 2; tv.hideWhenLoopEnd = true");
        Frames(0.15f);
        Assert.Equal("1002", image.sprite.name);
        Frames(1f);
        Assert.Equal("false false", Run("return tostring(tv.playing) .. ' ' .. tostring(tv.visible)"));
        // Replay starts again from frame 0 (sprite 1000) and makes the player playing and visible
        // again.
        Run("tv:Replay()");
        Assert.Equal("1000", image.sprite.name);
        Assert.True((bool)Run("return tv.playing and tv.visible and tv.rectTransform ~= nil"));
    }

    [Fact]
    public void Flip2DTurnsToTheOtherFace()
    {
        var card = new GameObject("card", typeof(RectTransform));
        var front = new GameObject("front", typeof(RectTransform));
        var back = new GameObject("back", typeof(RectTransform));
        front.transform.SetParent(card.transform, false);
        back.transform.SetParent(card.transform, false);
        var flip = card.AddComponent<Flip2D>();
        flip.front = front.transform;
        flip.back = back.transform;
        lua["flip"] = flip;
        // FlipImmediate(false) shows the back without animating. A 0.6 s turn squashes x from 1 to
        // 0 in 0.3 s, so at 0.2 s the scale is 1 − 0.2 / 0.3 = 1/3 and the front is still hidden.
        Run("flip.turnCost = 0.6; flip:FlipImmediate(false)");
        Assert.True(back.activeSelf);
        Assert.False(front.activeSelf);
        Run("flip.isFaceUp = true");
        Frames(0.2f);
        Assert.False((bool)Run("return flip.isTurnOver"));
        Assert.Equal(1f / 3f, card.transform.localScale.x, 3);
        Assert.False(front.activeSelf);
        Frames(0.5f);
        Assert.True((bool)Run("return flip.isTurnOver"));
        Assert.True(front.activeSelf);
        Assert.False(back.activeSelf);
        Assert.Equal(1f, card.transform.localScale.x);
    }
}
