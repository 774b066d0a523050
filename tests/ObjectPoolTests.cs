using System.Collections.Generic;
using UnityEngine;
using Xunit;
using ZALBENO;

public class ObjectPoolTests : LuaTest
{
    [Fact]
    public void InstantiateCopiesTheHierarchy()
    {
        var original = new GameObject("orig");
        new GameObject("child").transform.SetParent(original.transform, false);
        original.AddComponent<ImageWrapper>().imageID = new ResID(9);
        var parent = new GameObject("parent");
        lua["orig"] = original;
        lua["parent"] = parent.transform;
        Run(@"
            local P = ZALBENO.ObjectPool
            copies = {}
            copies[1] = select(2, P.Instantiate_s(orig))
            copies[2] = select(2, P.Instantiate_s(orig, parent))
            copies[3] = select(2, P.Instantiate_s(orig, {x = 1, y = 2, z = 3}, {x = 0, y = 0, z = 0, w = 1}))
            copies[4] = select(2, P.Instantiate_s(orig, {x = 4, y = 5, z = 6}, {x = 0, y = 0, z = 0, w = 1}, parent))
            print(P.Instantiate_s())");
        Assert.Equal("false\tNo matched override function to call\n", printed);
        var copies = new List<GameObject>();
        for (int i = 1; i <= 4; i++)
            copies.Add((GameObject)((SLua.LuaTable)lua["copies"])[i]);
        foreach (var copy in copies)
        {
            Assert.NotSame(original, copy);
            Assert.Equal("orig(Clone)", copy.name);
            Assert.Equal("child", copy.transform.GetChild(0).name);
            Assert.Equal(new ResID(9), copy.GetComponent<ImageWrapper>().imageID);
        }
        Assert.Null(copies[0].transform.parent);
        Assert.Same(parent.transform, copies[1].transform.parent);
        Assert.Equal(new Vector3(1, 2, 3), copies[2].transform.position);
        Assert.Same(parent.transform, copies[3].transform.parent);
        Assert.Equal(new Vector3(4, 5, 6), copies[3].transform.position);
    }

    [Fact]
    public void ReleasedListIsReusedEmpty()
    {
        var pool = new ListPoolT<int>();
        var list = pool.Get();
        list.Add(1);
        pool.Release(list);
        var again = pool.Get();
        Assert.Same(list, again);
        Assert.Empty(again);
        Assert.NotSame(again, pool.Get());
    }
}
