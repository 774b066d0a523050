/*
 * Lights the child cells in sibling order by moving the CellEffect marker onto them, and reports
 * cells to a callback along with a Lua table. StartRolling arms a run that Update steps one cell
 * per interval. The interval is BasicInterval milliseconds scaled by a rate that moves from
 * StartRate to EndRate over RollingTime. OverImmediately jumps and reports at once, and Clear
 * hides the marker and drops the callback.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZALBENO
{
    /// <summary>
    /// A light that steps over the cells under it, slowing from StartRate to EndRate, and stops
    /// on the asked cell once RollingTime has passed.
    /// </summary>
    public class YNeonRolling : UIBehaviour
    {
        public Transform CellEffect;
        public int BasicInterval = 100;
        public float RollingTime = 2;
        public float StartRate = 1;
        public float EndRate = 3;

        bool _Rolling;
        int _Current;
        int _To;
        bool _Each;
        float _Elapsed;
        float _StepTimer;
        LuaTable _LuaTable;
        Action<LuaTable, GameObject, int> _Callback;

        /// <summary>
        /// The list is rebuilt on each read, so children added or removed mid-run change the count
        /// and the indices.
        /// </summary>
        List<Transform> cells
        {
            get
            {
                var list = new List<Transform>();
                foreach (Transform child in transform)
                {
                    if (child != CellEffect)
                        list.Add(child);
                }
                return list;
            }
        }

        public void StartRolling(int from, int to, bool each, LuaTable table, Action<LuaTable, GameObject, int> callback)
        {
            _Current = from;
            _To = to;
            _Each = each;
            _LuaTable = table;
            _Callback = callback;
            _Elapsed = 0;
            _StepTimer = 0;
            _Rolling = true;
            // The starting cell is lit but not reported; the first report comes after one step.
            MoveLight();
        }

        public void OverImmediately(int index, LuaTable table, Action<LuaTable, GameObject, int> callback)
        {
            _Rolling = false;
            _Current = index;
            _LuaTable = table;
            _Callback = callback;
            MoveLight();
            Notify();
        }

        public void Clear()
        {
            _Rolling = false;
            _Callback = null;
            _LuaTable = null;
            if (CellEffect != null)
                CellEffect.gameObject.SetActive(false);
        }

        void MoveLight()
        {
            var list = cells;
            // An index out of range leaves the marker as it was. For example, a from of -1 lights
            // nothing until the first step wraps it to 0.
            if (CellEffect == null || _Current < 0 || _Current >= list.Count)
                return;
            CellEffect.gameObject.SetActive(true);
            CellEffect.position = list[_Current].position;
        }

        void Notify()
        {
            var list = cells;
            if (_Callback != null && _Current >= 0 && _Current < list.Count)
                _Callback(_LuaTable, list[_Current].gameObject, _Current);
        }

        void Update()
        {
            if (!_Rolling)
                return;
            int count = cells.Count;
            if (count == 0)
                return;
            _StepTimer += Time.deltaTime;
            float rate = Mathf.Lerp(StartRate, EndRate, RollingTime > 0 ? _Elapsed / RollingTime : 1);
            // With BasicInterval 100, StartRate 1, EndRate 3 and RollingTime 2, the interval is
            // 0.1 s at the start and 0.2 s after one second. From two seconds on it stays at 0.3
            // s, because Lerp clamps.
            float interval = Math.Max(0.001f, BasicInterval / 1000f * rate);
            // A long frame can take several steps; the loop ends early once a stop clears
            // _Rolling.
            while (_Rolling && _StepTimer >= interval)
            {
                _StepTimer -= interval;
                _Current = (_Current + 1) % count;
                MoveLight();
                // Stopping needs both the time to be up and the light on _To. After RollingTime
                // the light keeps stepping at EndRate until it lands there. The final cell is
                // reported even when each is false.
                if (_Elapsed >= RollingTime && _Current == _To)
                {
                    _Rolling = false;
                    Notify();
                }
                else if (_Each)
                    Notify();
            }
            // _Elapsed grows only after the steps, so this frame's rate comes from the time before
            // the frame.
            _Elapsed += Time.deltaTime;
        }
    }
}
