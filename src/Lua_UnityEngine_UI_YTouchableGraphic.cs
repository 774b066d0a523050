/*
 * Exposes the C# class YTouchableGraphic to Lua through SLua: each static method reads the Lua
 * stack, calls the matching instance method, and pushes a status flag back. Lua reaches these
 * wrappers only after reg has built the type table, so reg must run on the Lua state before any
 * script uses this type. The seven Set...Handler wrappers take a Lua table and a Lua function and,
 * optionally, a second table. They choose an overload by counting arguments, since the delegate
 * types alone cannot be told apart from the Lua side.
 */
using System;

using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_YTouchableGraphic : LuaObject {
	/// <summary>
	/// Preserve stops Unity's code stripping from removing a method that is reached only through
	/// registration, and MonoPInvokeCallback lets the static method be called from native Lua code
	/// under AOT builds. The result is true on success, or false plus a message when the argument
	/// count matches no overload.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// The count includes the receiver at index 1, so obj:SetClickHandler(tbl, fn) gives 3
			// and picks the two-parameter overload, whose delegate takes (LuaTable,
			// PointerEventData).
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetClickHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				// Four stack slots mean an extra table at index 4. The Lua function is then
				// wrapped as a three-parameter delegate, and that table is passed as the third
				// argument.
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetClickHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			// Reached with any other count, for example 2 when the function is left out, or 5. In
			// that case nothing is set on the object.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			// Any exception from the type checks or the call is handed to SLua's error helper
			// rather than escaping into native code.
			return error(l, e);
		}
	}
	/// <summary>
	/// Same count-based dispatch as SetClickHandler, but it forwards to the pointer-down setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerDownHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetPointerDownHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetPointerDownHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Same two-way overload choice, forwarding to the pointer-up setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerUpHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetPointerUpHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetPointerUpHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Same pattern, forwarding to the drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetDragHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Same pattern, forwarding to the begin-drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetBeginDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetBeginDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetBeginDragHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Same pattern, forwarding to the end-drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEndDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetEndDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetEndDragHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Same pattern, forwarding to the click-without-drag setter. A 3-argument call never picks the
	/// 3-parameter delegate overload, even if the Lua function expects a third value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickWithoutDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetClickWithoutDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableGraphic obj = (UnityEngine.UI.YTouchableGraphic)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData,LuaTable> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				LuaTable a3;
				checkType(l, 4, out a3);
				obj.SetClickWithoutDragHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Takes no arguments besides the receiver and calls the instance's ClearLuaHandler; extra Lua
	/// arguments are ignored.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearLuaHandler(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableGraphic self=(UnityEngine.UI.YTouchableGraphic)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls the instance's Clear and reports only success. It is a separate member from
	/// ClearLuaHandler, so both are reachable from Lua.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableGraphic self=(UnityEngine.UI.YTouchableGraphic)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_userData(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableGraphic self=(UnityEngine.UI.YTouchableGraphic)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.userData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_userData(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableGraphic self=(UnityEngine.UI.YTouchableGraphic)checkSelf(l);
			System.Object v;
			checkType<System.Object>(l,2,out v);
			self.userData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.YTouchableGraphic");
		addMember(l,SetClickHandler);
		addMember(l,SetPointerDownHandler);
		addMember(l,SetPointerUpHandler);
		addMember(l,SetDragHandler);
		addMember(l,SetBeginDragHandler);
		addMember(l,SetEndDragHandler);
		addMember(l,SetClickWithoutDragHandler);
		addMember(l,ClearLuaHandler);
		addMember(l,Clear);
		// userData is exposed as a property through the getter and setter pair, not as a callable
		// method.
		addMember(l,"userData",get_userData,set_userData,true);
		// Graphic is given as the parent type, so members not listed here fall back to the Graphic
		// binding.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YTouchableGraphic),typeof(UnityEngine.UI.Graphic));
	}
}
