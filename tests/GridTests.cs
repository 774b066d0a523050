/*
 * Checks a grid that makes one cell from a prefab per data item and lays the cells out in columns.
 * Also checks a light that rolls over child cells and stops on a chosen one, reporting it through
 * a Lua callback.
 */
using UnityEngine;
using Xunit;
using ZALBENO;

public class GridTests : LuaTest
{
    [Fact]
    public void GridMakesAndPlacesOneCellPerItem()
    {
        var go = new GameObject("grid", typeof(RectTransform));
        ((RectTransform)go.transform).sizeDelta = new Vector2(400, 300);
        var grid = go.AddComponent<YGridLayoutGroup>();
        var prefab = new GameObject("cell", typeof(RectTransform));
        ((RectTransform)prefab.transform).sizeDelta = new Vector2(100, 50);
        lua["grid"] = grid;
        lua["prefab"] = prefab;
        // Update indices run from 0 to 6 for seven items, so GetCellByIndex(7) is nil.
        Run(@"
            grid.cellPrefab = prefab
            grid.spacing = {x = 10, y = 10}
            grid.constraint = 1
            grid.rowCols = {x = 0, y = 3}
            grid:SetDataCount(7)
            local seen = {}
            grid:SetLuaUpdateCellCallBack({}, function(t, cell, i) seen[#seen + 1] = i end)
            grid:UpdateList()
            print(table.concat(seen, ','), select(2, grid:GetCellByIndex(7)))");
        Assert.Equal("0,1,2,3,4,5,6\tnil\n", printed);
        Assert.Equal(7, go.transform.childCount);
        // Three columns in a 400 × 300 grid of 100 × 50 cells with 10 spacing put index 4 in row
        // 1, column 1: x = −200 + 50 + 110 = −40, y = 150 − 25 − 60 = 65.
        Assert.Equal(new Vector3(-40, 65, 0), grid.GetCellByIndex(4).transform.localPosition);
        // Lowering the count to 2 removes the surplus cells.
        Run("grid:SetDataCount(2); grid:UpdateList()");
        Assert.Equal(2, go.transform.childCount);
    }

    [Fact]
    public void NeonLightStopsOnTheAskedCell()
    {
        var go = new GameObject("neon", typeof(RectTransform));
        var neon = go.AddComponent<YNeonRolling>();
        for (int i = 0; i < 8; i++)
        {
            var cell = new GameObject("cell" + i, typeof(RectTransform));
            cell.transform.SetParent(go.transform, false);
            cell.transform.localPosition = new Vector3(i * 10, 0, 0);
        }
        var light = new GameObject("light", typeof(RectTransform));
        light.transform.SetParent(go.transform, false);
        neon.CellEffect = light.transform;
        lua["neon"] = neon;
        // Cells sit at x = 10 × i, so stopping on cell 5 puts the light at x = 50. OverImmediately
        // jumps straight to cell 3 at x = 30 and calls onStop again.
        Run(@"
            neon.RollingTime = 1
            calls = {}
            function onStop(t, cell, i) calls[#calls + 1] = i end
            neon:StartRolling(0, 5, false, {}, onStop)");
        Frames(4f);
        Assert.Equal(50f, light.transform.localPosition.x, 3);
        Assert.Equal("5", Run("return table.concat(calls, ',')"));
        Run("neon:OverImmediately(3, {}, onStop)");
        Assert.Equal(30f, light.transform.localPosition.x, 3);
        Assert.Equal("5,3", Run("return table.concat(calls, ',')"));
    }
}
