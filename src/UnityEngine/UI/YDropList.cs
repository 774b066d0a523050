/*
 * Keeps the options, a template and the callbacks. Show clears the old items, then instantiates
 * one template copy per option as a child and stacks the copies below or above its own rect. It
 * wires each copy's Button to OnItemClick with that copy's index and lets Lua fill the copy
 * through the update callback. OnItemClick asks the check callback, then SetSelected notifies the
 * change callback and Hide destroys the items. Assigning selectedIdx never notifies; SetSelected
 * decides through notify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine.EventSystems;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// A drop-down list: Show copies ListTemplate once per option, below or above the list; a
    /// click on an item selects it and closes the list.
    /// </summary>
    public class YDropList : UIBehaviour
    {
        public enum Direction
        {
            Down,
            Up,
        }

        [SerializeField] GameObject _ListTemplate;
        [SerializeField] Direction _Direction;
        /// <summary>
        /// -1 means nothing is selected.
        /// </summary>
        int _SelectedIdx = -1;
        bool _Enabled = true;
        List<object> _Options = new List<object>();
        List<GameObject> _Items = new List<GameObject>();
        LuaTable _UpdateTable;
        Action<LuaTable, GameObject, int> _UpdateCallback;
        object _ChangedCaller;
        Action<object, int> _ChangedCallback;
        object _CheckCaller;
        Func<object, int, bool> _CheckCallback;

        public GameObject ListTemplate { get { return _ListTemplate; } set { _ListTemplate = value; } }
        public Direction direction { get { return _Direction; } set { _Direction = value; } }
        public int selectedIdx { get { return _SelectedIdx; } set { _SelectedIdx = value; } }

        public void SetEnabled(bool enabled)
        {
            _Enabled = enabled;
        }

        public void SetOptions(IEnumerable<object> options)
        {
            // ToList stores a new list, so later changes to the caller's sequence do not show
            // here.
            _Options = options.ToList();
        }

        public void SetOptionsByStringArray(string[] options)
        {
            _Options = options.Cast<object>().ToList();
        }

        public object GetOption(int index)
        {
            // An index out of range gives null rather than throwing.
            return index >= 0 && index < _Options.Count ? _Options[index] : null;
        }

        public void SetSelected(int index, bool notify)
        {
            _SelectedIdx = index;
            if (notify && _ChangedCallback != null)
                _ChangedCallback(_ChangedCaller, index);
        }

        public void SetSelectChangedCallback(object caller, Action<object, int> callback)
        {
            _ChangedCaller = caller;
            _ChangedCallback = callback;
        }

        public void SetLuaUpdateCallback(LuaTable table, Action<LuaTable, GameObject, int> callback)
        {
            _UpdateTable = table;
            _UpdateCallback = callback;
        }

        public void SetCheckClickCallBack(object caller, Func<object, int, bool> callback)
        {
            _CheckCaller = caller;
            _CheckCallback = callback;
        }

        public void Show()
        {
            if (!_Enabled || _ListTemplate == null)
                return;
            // Hide runs first, so calling Show twice does not stack two sets of items.
            Hide();
            // The template itself is kept hidden. Each clone is switched on right after it is
            // instantiated.
            _ListTemplate.SetActive(false);
            Rect area = ((RectTransform)transform).rect;
            float height = ((RectTransform)_ListTemplate.transform).rect.height;
            for (int i = 0; i < _Options.Count; i++)
            {
                // A copy of i is made per pass because the lambda captures it. Capturing i itself
                // would give every item the final value, Count.
                int index = i;
                var item = Instantiate(_ListTemplate, transform, false);
                item.SetActive(true);
                // With a rect yMin of -20 and a row height of 30 going down, row 0 is centered at
                // -35 and row 1 at -65. Going up, rows start at yMax + 15, then + 45.
                float y = _Direction == Direction.Down ? area.yMin - height * (i + 0.5f) : area.yMax + height * (i + 0.5f);
                item.transform.localPosition = new Vector3(0, y, 0);
                var button = item.GetComponent<Button>();
                if (button != null)
                    button.onClick.AddListener(() => OnItemClick(index));
                _Items.Add(item);
                if (_UpdateCallback != null)
                    _UpdateCallback(_UpdateTable, item, index);
            }
        }

        public void Hide()
        {
            foreach (var item in _Items)
                U3DUtil.DestroyGameObject(item);
            _Items.Clear();
        }

        void OnItemClick(int index)
        {
            // If the check refuses, the list stays open and the selection is unchanged.
            if (_CheckCallback != null && !_CheckCallback(_CheckCaller, index))
                return;
            SetSelected(index, true);
            // Notification comes before Hide, so the change callback still sees the items.
            Hide();
        }
    }
}
