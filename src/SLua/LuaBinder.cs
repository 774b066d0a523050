/*
 * Gathers the reg function of each bound class into one array. Each reg takes the native Lua state
 * pointer and, run on that state, makes its class reachable from scripts. Program passes the array
 * to LuaSvr.init before it builds the demo window and starts the script. A class left out of this
 * array stays out of Lua's reach even if its reg exists.
 */
using System;
using System.Collections.Generic;

namespace SLua
{
    /// <summary>
    /// The list of every binding's reg, run on a Lua state to make the bound classes reachable.
    /// </summary>
    public static class LuaBinder
    {
        /// <summary>
        /// A fresh array is built on every call. Adding a new bound class means adding its reg
        /// here.
        /// </summary>
        public static Action<IntPtr>[] GetBindList()
        {
            return new Action<IntPtr>[]
            {
                LuaUnityEvent_bool.reg,
                LuaUnityEvent_UnityEngine_Vector2.reg,
                LuaUnityEvent_UnityEngine_EventSystems_BaseEventData.reg,
                Lua_UnityEngine_EventSystems_YEventTrigger.reg,
                Lua_UnityEngine_EventSystems_YEventTrigger_YEntry.reg,
                Lua_UnityEngine_UI_YMaskableGraphic.reg,
                Lua_UnityEngine_UI_Empty4Raycast.reg,
                Lua_UnityEngine_UI_UVImage.reg,
                Lua_UnityEngine_UI_YButton.reg,
                Lua_UnityEngine_UI_YDropList.reg,
                Lua_UnityEngine_UI_YFrameTV.reg,
                Lua_UnityEngine_UI_YInputField.reg,
                Lua_UnityEngine_UI_YTouchableGraphic.reg,
                Lua_UnityEngine_UI_YTouchableImage.reg,
                Lua_UnityEngine_UI_YTouchableLabel.reg,
                Lua_UnityEngine_UI_YMovie.reg,
                Lua_UnityEngine_UI_YMuchLabel.reg,
                Lua_UnityEngine_UnityExtension.reg,
                Lua_ZALBENO_BaseVersion.reg,
                Lua_ZALBENO_DeviceImpl.reg,
                Lua_ZALBENO_EventBase.reg,
                Lua_ZALBENO_EventBus.reg,
                Lua_ZALBENO_Flip2D.reg,
                Lua_ZALBENO_HtmlUtil.reg,
                Lua_ZALBENO_ImageWrapper.reg,
                Lua_ZALBENO_ImgScroll.reg,
                Lua_ZALBENO_LuaCompList.reg,
                Lua_ZALBENO_ObjectPool.reg,
                Lua_ZALBENO_UYFont.reg,
                Lua_ZALBENO_Window.reg,
                Lua_ZALBENO_YGridLayoutGroup.reg,
                Lua_ZALBENO_YLuaScriptUI.reg,
                Lua_ZALBENO_YNeonRolling.reg,
            };
        }
    }
}
