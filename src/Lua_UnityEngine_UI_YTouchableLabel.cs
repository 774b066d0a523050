/*
 * Exposes a YTouchableLabel to Lua by registering wrapper functions that read their arguments from
 * the Lua stack, call the matching instance method and push the outcome back. Six of the wrappers
 * attach a handler for one pointer or drag event, and each accepts two shapes of call, told apart
 * only by the number of stack values. Every wrapper pushes true on success. If the argument count
 * fits neither shape it pushes false plus a message, and any exception goes to error. reg must run
 * to build the Lua type table, and it names YLabel as the parent type.
 */
using System;
using SLua;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.EventSystems;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UnityEngine_UI_YTouchableLabel : LuaObject {
    public Lua_UnityEngine_UI_YTouchableLabel() {}

    /// <summary>
    /// Installs a click handler. Stack slot 1 is the label, slot 2 a LuaTable, slot 3 a Lua
    /// function turned into a delegate, and an optional slot 4 is a second LuaTable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetClickHandler(IntPtr l) {
        try {
            // The count includes the label itself. For example, label:SetClickHandler(tbl, fn)
            // from Lua gives 3, and label:SetClickHandler(tbl, fn, extra) gives 4.
            int argc = LuaDLL.lua_gettop(l);
            // With three values the delegate type takes (LuaTable, PointerEventData), so the
            // two-argument SetClickHandler overload is chosen.
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetClickHandler(a1,a2);
                // Only the single value true reaches Lua, so a caller can test the result but
                // receives nothing from the handler setup itself.
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetClickHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            // Reached for any other count, such as 2 when the function is left out. Lua then
            // receives two values, false and the message string.
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            // A failed cast of the label or a failed argument check throws here. Whatever error
            // returns becomes the count of values Lua receives.
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to
    /// SetPointerDownHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetPointerDownHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetPointerDownHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetPointerDownHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to
    /// SetPointerUpHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetPointerUpHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetPointerUpHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetPointerUpHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to SetDragHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetDragHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetDragHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetDragHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to
    /// SetBeginDragHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetBeginDragHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetBeginDragHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetBeginDragHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to
    /// SetEndDragHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetEndDragHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetEndDragHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetEndDragHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same two call shapes and return values as SetClickHandler, but forwards to
    /// SetClickWithoutDragHandler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetClickWithoutDragHandler(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                self.SetClickWithoutDragHandler(a1,a2);
                pushValue(l,true);
                return 1;
            }
            else if(argc==4){
                UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
                LuaTable a1;
                checkType(l,2,out a1);
                System.Action<LuaTable,PointerEventData,LuaTable> a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                LuaTable a3;
                checkType(l,4,out a3);
                self.SetClickWithoutDragHandler(a1,a2,a3);
                pushValue(l,true);
                return 1;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ClearLuaHandler(IntPtr l) {
        try {
            UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
            self.ClearLuaHandler();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Clear(IntPtr l) {
        try {
            UnityEngine.UI.YTouchableLabel self=(UnityEngine.UI.YTouchableLabel)checkSelf(l);
            self.Clear();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"UnityEngine.UI.YTouchableLabel");
        addMember(l, SetClickHandler);
        addMember(l, SetPointerDownHandler);
        addMember(l, SetPointerUpHandler);
        addMember(l, SetDragHandler);
        addMember(l, SetBeginDragHandler);
        addMember(l, SetEndDragHandler);
        addMember(l, SetClickWithoutDragHandler);
        addMember(l, ClearLuaHandler);
        addMember(l, Clear);
        // Passes null where a constructor function would go, so no constructor wrapper is
        // registered. YLabel is named as the parent type.
        createTypeMetatable(l,null, typeof(UnityEngine.UI.YTouchableLabel),typeof(UnityEngine.UI.YLabel));
    }
}
