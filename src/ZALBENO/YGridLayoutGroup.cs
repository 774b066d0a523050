/*
 * Shows one cell per data item in a grid. SetDataCount sets how many items there are. UpdateList
 * then destroys surplus cells from the end or copies missing ones from cellPrefab under this
 * transform, lays them all out, and calls the Lua callback with each cell and its index. At most
 * one of the two callback forms is set at a time, since each setter clears the other. The count
 * and callback must be set before UpdateList for the cells to be filled.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZALBENO
{
    /// <summary>
    /// A grid of cells copied from cellPrefab, one per data item, filled by a Lua function.
    /// </summary>
    public class YGridLayoutGroup : UIBehaviour
    {
        public enum StartCorner
        {
            UpperLeft,
            UpperRight,
            LowerLeft,
            LowerRight,
        }

        public enum StartAxis
        {
            Horizontal,
            Vertical,
        }

        public enum Constraint
        {
            Flexible,
            FixedColumnCount,
            FixedRowCount,
        }

        public enum ChildAlignment
        {
            UpperLeft,
            UpperCenter,
            UpperRight,
            MiddleLeft,
            MiddleCenter,
            MiddleRight,
            LowerLeft,
            LowerCenter,
            LowerRight,
        }

        [SerializeField] GameObject _CellPrefab;
        [SerializeField] Vector2 _Spacing;
        [SerializeField] Vector2 _RowCols;
        [SerializeField] StartCorner _StartCorner;
        [SerializeField] StartAxis _StartAxis;
        [SerializeField] Constraint _Constraint;
        [SerializeField] ChildAlignment _ChildAlignment;
        int _DataCount;
        List<GameObject> _Cells = new List<GameObject>();
        LuaTable _LuaTable;
        LuaTable _LuaArgs;
        Action<LuaTable, GameObject, int> _UpdateCell;
        Action<LuaTable, GameObject, int, LuaTable> _UpdateCellWithArgs;

        public GameObject cellPrefab { get { return _CellPrefab; } set { _CellPrefab = value; } }
        public Vector2 spacing { get { return _Spacing; } set { _Spacing = value; } }

        /// <summary>
        /// x is the row count and y the column count that a fixed constraint keeps to.
        /// </summary>
        public Vector2 rowCols { get { return _RowCols; } set { _RowCols = value; } }
        public StartCorner startCorner { get { return _StartCorner; } set { _StartCorner = value; } }
        public StartAxis startAxis { get { return _StartAxis; } set { _StartAxis = value; } }
        public Constraint constraint { get { return _Constraint; } set { _Constraint = value; } }
        public ChildAlignment childAlignment { get { return _ChildAlignment; } set { _ChildAlignment = value; } }

        public void SetDataCount(int count)
        {
            // A negative count becomes 0, and the next UpdateList then destroys every cell.
            _DataCount = Math.Max(0, count);
        }

        public void SetLuaUpdateCellCallBack(LuaTable table, Action<LuaTable, GameObject, int> callback)
        {
            _LuaTable = table;
            _UpdateCell = callback;
            _UpdateCellWithArgs = null;
            _LuaArgs = null;
        }

        public void SetLuaUpdateCellCallBackWithArgs(LuaTable table, Action<LuaTable, GameObject, int, LuaTable> callback, LuaTable args)
        {
            _LuaTable = table;
            _UpdateCellWithArgs = callback;
            // Clearing the plain callback makes UpdateList(int) call this one instead.
            _UpdateCell = null;
            _LuaArgs = args;
        }

        public void ClearLuaHandler()
        {
            _LuaTable = null;
            _LuaArgs = null;
            _UpdateCell = null;
            _UpdateCellWithArgs = null;
        }

        public GameObject GetCellByIndex(int index)
        {
            return index >= 0 && index < _Cells.Count ? _Cells[index] : null;
        }

        public void UpdateList()
        {
            // Cells are removed from the end so that the remaining cells keep their indices.
            // Existing cells are reused rather than rebuilt.
            while (_Cells.Count > _DataCount)
            {
                U3DUtil.DestroyGameObject(_Cells[_Cells.Count - 1]);
                _Cells.RemoveAt(_Cells.Count - 1);
            }
            while (_Cells.Count < _DataCount)
            {
                // The false argument keeps the prefab's local values under this grid. The copy is
                // activated because the prefab may be inactive.
                var cell = Instantiate(_CellPrefab, transform, false);
                cell.SetActive(true);
                _Cells.Add(cell);
            }
            Layout();
            // Every cell is refilled, including the reused ones, because an index may now hold
            // different data.
            for (int i = 0; i < _Cells.Count; i++)
                UpdateList(i);
        }

        public void UpdateList(int index)
        {
            var cell = GetCellByIndex(index);
            if (cell == null)
                return;
            // With neither callback set, cells stay exactly as copied.
            if (_UpdateCell != null)
                _UpdateCell(_LuaTable, cell, index);
            else if (_UpdateCellWithArgs != null)
                _UpdateCellWithArgs(_LuaTable, cell, index, _LuaArgs);
        }

        public void Clear()
        {
            foreach (var cell in _Cells)
                U3DUtil.DestroyGameObject(cell);
            _Cells.Clear();
        }

        void Layout()
        {
            int count = _Cells.Count;
            if (count == 0)
                return;
            Rect area = ((RectTransform)transform).rect;
            // Every cell is placed using the prefab's rect size, not the cell's own size.
            var prefabRect = (RectTransform)_CellPrefab.transform;
            Vector2 size = prefabRect.rect.size;
            int cols, rows;
            if (_Constraint == Constraint.FixedColumnCount)
            {
                cols = Math.Max(1, (int)_RowCols.y);
                // Ceiling division: for 10 cells in 4 columns, rows = (10 + 3) / 4 = 3.
                rows = (count + cols - 1) / cols;
            }
            else if (_Constraint == Constraint.FixedRowCount)
            {
                rows = Math.Max(1, (int)_RowCols.x);
                cols = (count + rows - 1) / rows;
            }
            else if (_StartAxis == StartAxis.Horizontal)
            {
                // n cells need n·w + (n−1)·s of width, so n = floor((W + s) / (w + s)). For W =
                // 500, w = 100 and s = 25, 525.001 / 125 = 4.2, giving 4 columns that take 475.
                // The 0.001 keeps an exact fit, such as W = 475, from dropping to 3 through float
                // error.
                cols = Math.Max(1, Mathf.FloorToInt((area.width + _Spacing.x + 0.001f) / (size.x + _Spacing.x)));
                rows = (count + cols - 1) / cols;
            }
            else
            {
                rows = Math.Max(1, Mathf.FloorToInt((area.height + _Spacing.y + 0.001f) / (size.y + _Spacing.y)));
                cols = (count + rows - 1) / rows;
            }
            float width = cols * size.x + (cols - 1) * _Spacing.x;
            float height = rows * size.y + (rows - 1) * _Spacing.y;
            int align = (int)_ChildAlignment;
            // align % 3 gives the horizontal part of ChildAlignment (0 left, 1 centre, 2 right),
            // and align / 3 gives the vertical part (upper, middle, lower). Each shifts the grid
            // by 0, half or all of the free space. Example: MiddleCenter = 4, with a free width of
            // 25, gives left = xMin + 12.5.
            float left = area.xMin + (area.width - width) * (align % 3) * 0.5f;
            float top = area.yMax - (area.height - height) * (align / 3) * 0.5f;
            for (int i = 0; i < count; i++)
            {
                // A horizontal start axis fills rows first, and a vertical one fills columns
                // first. Example: with 4 columns filled horizontally, i = 5 gives x = 1, y = 1.
                int x = _StartAxis == StartAxis.Horizontal ? i % cols : i / rows;
                int y = _StartAxis == StartAxis.Horizontal ? i / cols : i % rows;
                // A right or lower start corner mirrors the column or row, so cell 0 starts in
                // that corner.
                if (_StartCorner == StartCorner.UpperRight || _StartCorner == StartCorner.LowerRight)
                    x = cols - 1 - x;
                if (_StartCorner == StartCorner.LowerLeft || _StartCorner == StartCorner.LowerRight)
                    y = rows - 1 - y;
                var rt = (RectTransform)_Cells[i].transform;
                // The cell's top-left corner is offset to its pivot, and y grows downward from
                // top. Example: with pivot (0.5, 0.5), size 100×50, spacing 25 and x = 1, the x
                // position is left + 125 + 50.
                rt.localPosition = new Vector3(left + x * (size.x + _Spacing.x) + size.x * rt.pivot.x,
                    top - y * (size.y + _Spacing.y) - size.y * (1 - rt.pivot.y), 0);
            }
        }
    }
}
