/*
 * Ties a Lua table to the component's lifetime: Awake gets the module through Lua's require when
 * only a name is set, and Unity's Update and OnDestroy then call the table's Start, Update and
 * OnDestroy functions, passing the table along with each call. Assigning luaScript rearms Start
 * and the rate timer.
 */
using SLua;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Runs a Lua table as a component: its Start once, then its Update frequency times a second
    /// (every frame when frequency is 0), and its OnDestroy when the component goes.
    /// </summary>
    public class YLuaScriptUI : MonoBehaviour
    {
        [SerializeField] string _LuaScriptName;
        [SerializeField] float _Frequency;
        LuaTable _LuaScript;
        bool _ScriptStarted;
        bool _Pause;
        float _NextUpdate = -1;

        /// <summary>
        /// Any assignment, even of the same table, makes the next unpaused frame call Start again
        /// and drops the Update schedule.
        /// </summary>
        public LuaTable luaScript
        {
            get { return _LuaScript; }
            set
            {
                _LuaScript = value;
                _ScriptStarted = false;
                _NextUpdate = -1;
            }
        }

        public string luaScriptName { get { return _LuaScriptName; } }
        public float frequency { get { return _Frequency; } set { _Frequency = value; } }
        public bool pause { get { return _Pause; } set { _Pause = value; } }

        void Awake()
        {
            if (_LuaScript == null && !string.IsNullOrEmpty(_LuaScriptName))
            {
                var require = LuaState.main["require"] as LuaDelegate;
                // A module that returns no table leaves luaScript null, and the component then
                // does nothing.
                luaScript = require.call(_LuaScriptName) as LuaTable;
            }
        }

        void Update()
        {
            if (_LuaScript == null || _Pause)
                return;
            if (!_ScriptStarted)
            {
                _ScriptStarted = true;
                _LuaScript.invoke("Start", _LuaScript);
            }
            if (_Frequency > 0)
            {
                // The small tolerance lets a frame that lands a hair before the scheduled time
                // still run.
                if (_NextUpdate >= 0 && Time.time < _NextUpdate - 0.0001f)
                    return;
                // With frequency 4 and a first run at time 0, the next run is due at 0.25. A frame
                // at 0.26 runs and moves it to 0.5, which keeps the cadence. A frame at 0.8 is a
                // full period late, so it re-anchors to 1.05 and the missed calls are not run.
                _NextUpdate = (_NextUpdate < 0 || Time.time >= _NextUpdate + 1 / _Frequency ? Time.time : _NextUpdate) + 1 / _Frequency;
            }
            _LuaScript.invoke("Update", _LuaScript);
        }

        void OnDestroy()
        {
            if (_LuaScript != null)
                _LuaScript.invoke("OnDestroy", _LuaScript);
        }

        /// <summary>
        /// Clear does not call the old table's OnDestroy, and after it the component's own
        /// OnDestroy calls nothing.
        /// </summary>
        public void Clear()
        {
            luaScript = null;
        }
    }
}
