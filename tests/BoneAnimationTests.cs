/*
 * Checks that a bone animation component loads an armature prefab by resource ID as a child copy,
 * scales it, plays animations picked by index and clears it, and that ID 0 loads nothing.
 */
using DragonBones;
using UnityEngine;
using Xunit;
using ZALBENO;

public class BoneAnimationTests : LuaTest
{
    /// <summary>
    /// Fields are set while the object is inactive so they are in place when it becomes active.
    /// </summary>
    static YBoneAnimation Bone(uint id)
    {
        var go = new GameObject("bone", typeof(RectTransform));
        go.SetActive(false);
        var bone = go.AddComponent<YBoneAnimation>();
        bone.resID = new ResID(id);
        bone.scale = new Vector3(0.5f, 0.5f, 1);
        go.SetActive(true);
        return bone;
    }

    [Fact]
    public void LoadsTheArmatureByIdAndPlays()
    {
        var prefab = new GameObject("hero");
        var data = prefab.AddComponent<UnityArmatureComponent>().armatureData;
        data.frameRate = 24;
        data.animationNames.AddRange(new[] { "idle", "walk" });
        prefab.transform.localScale = new Vector3(2, 2, 1);
        Resources.Add("500", prefab);
        // The prefab's scale 2 times the component's 0.5 gives the copy a scale of 1. The copy
        // sits at the parent's origin whatever the parent's position.
        var bone = Bone(500);
        bone.transform.localPosition = new Vector3(30, 40, 0);
        Frames(1f / 30f);
        Assert.True(bone.IsLoadComlpete());
        var copy = bone.transform.GetChild(0);
        Assert.Equal(new Vector3(1, 1, 1), copy.localScale);
        Assert.Equal(Vector3.zero, copy.localPosition);
        Assert.Equal(24f, bone.frameRate);
        var armature = copy.GetComponent<UnityArmatureComponent>();
        // actor picks an animation by index into animationNames, so 1 plays "walk".
        bone.actor = 1;
        Assert.Equal("walk", armature.animation.lastAnimationName);
        bone.AdvanceTime(0.5f);
        Assert.Equal(0.5f, armature.armature.time);
        // Clear destroys the copy, so the destroyed child compares equal to null, and it resets
        // the loaded state.
        bone.Clear();
        Assert.True(copy == null);
        Assert.False(bone.IsLoadComlpete());

        // ID 0 loads nothing and leaves no child.
        var empty = Bone(0);
        Frames(1f / 30f);
        Assert.False(empty.IsLoadComlpete());
        Assert.Equal(0, empty.transform.childCount);
    }
}
