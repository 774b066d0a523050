using System.IO;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MovieTests : LuaTest
{
    readonly string file = Path.Combine(Path.GetTempPath(), "movie-test.mp4");

    YMovie Movie(string video)
    {
        File.WriteAllBytes(file, new byte[16]);
        MediaPlayer.AddVideo(file, 320, 180, 2);
        var movie = new GameObject("movie", typeof(RectTransform)).AddComponent<YMovie>();
        lua["movie"] = movie;
        lua["video"] = video;
        Run("movie.video = video; movie.autoPlay = true");
        return movie;
    }

    [Fact]
    public void PlaysToTheEndAndCallsTheHandler()
    {
        var movie = Movie(file);
        Run("done = 0; movie:SetMoviePlayOverHandler({}, function(t, m, a) done = done + a.n end, {n = 1})");
        Frames(1f / 30f);
        Assert.Equal("true 320", Run("return tostring(movie.playing) .. ' ' .. movie.videoWidth"));
        Frames(2f);
        Assert.Equal("1 false", Run("return done .. ' ' .. tostring(movie.playing)"));
        Run("movie.loop = true; movie:Play(true)");
        Frames(3f);
        Assert.Equal("1 true", Run("return done .. ' ' .. tostring(movie.playing)"));
        Run("movie.keepAspectRatio = true; movie:SetNativeSize()");
        Assert.Equal(new Vector2(100, 56.25f), ((RectTransform)movie.transform).sizeDelta);
        File.Delete(file);
    }

    [Fact]
    public void PlayBeforeTheFirstFrameGoesOn()
    {
        Movie(file);
        Run("movie.autoPlay = false; movie:Play(true)");
        Frames(1f / 30f);
        Assert.True((bool)Run("return movie.playing"));
        File.Delete(file);
    }

    [Fact]
    public void PlayOpensANewVideo()
    {
        Movie(file);
        string other = file + ".other.mp4";
        File.WriteAllBytes(other, new byte[16]);
        MediaPlayer.AddVideo(other, 640, 360, 2);
        lua["other"] = other;
        Frames(1f / 30f);
        Run("movie.video = other; movie:Play(true)");
        Assert.Equal(640.0, Run("return movie.videoWidth"));
        Run("movie.video = other .. '.missing'; movie:Play(true)");
        Assert.Equal("false 0", Run("return tostring(movie.playing) .. ' ' .. movie.videoWidth"));
        File.Delete(other);
        File.Delete(file);
    }

    [Fact]
    public void MissingFileDoesNotPlay()
    {
        Movie(file + ".missing");
        Frames(1f / 30f);
        Assert.False((bool)Run("return movie.playing"));
        File.Delete(file);
    }
}
