/*
 * Binds YTouchableImage to Lua with SLua. The member set and stack conventions match
 * YTouchableGraphic's binding, but the parent type is YImage instead of Graphic. Every wrapper
 * fetches the receiver from stack index 1 and forwards to the instance. It reports success with a
 * leading true value, and exceptions go through SLua's error helper. The handler setters accept
 * either (table, function) or (table, function, table) after the receiver. reg installs these
 * wrappers and must be called on a Lua state before scripts touch the type.
 */
using System;

using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_YTouchableImage : LuaObject {
	/// <summary>
	/// The Preserve and MonoPInvokeCallback attributes keep this entry point alive through
	/// stripping and callable from native Lua under AOT. On success it pushes true and returns 1.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// Overloads are told apart only by stack size. For example, img:SetClickHandler(ctx,
			// fn) has 3 entries, counting the receiver, and binds a two-parameter delegate.
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetClickHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				// With 4 entries, index 4 must be a table. It is passed alongside a delegate that
				// receives (LuaTable, PointerEventData, LuaTable).
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			// Fallback when the count is neither 3 nor 4. It returns two values, false and a
			// message, and leaves the image's handlers untouched.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			// Failures in type checking, such as a non-table at index 2, or in the forwarded call
			// end up here.
			return error(l, e);
		}
	}
	/// <summary>
	/// Mirrors SetClickHandler's dispatch, targeting the pointer-down setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerDownHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetPointerDownHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Mirrors the same dispatch, targeting the pointer-up setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPointerUpHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetPointerUpHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Mirrors the same dispatch, targeting the drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Mirrors the same dispatch, targeting the begin-drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetBeginDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetBeginDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Mirrors the same dispatch, targeting the end-drag setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEndDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetEndDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Mirrors the same dispatch, targeting the click-without-drag setter. The delegate arity
	/// follows the stack count, not the Lua function's own parameters.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetClickWithoutDragHandler(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if (count == 3) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
				LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<LuaTable,UnityEngine.EventSystems.PointerEventData> a2;
				LuaDelegation.checkDelegate(l, 3, out a2);
				obj.SetClickWithoutDragHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if (count == 4) {
				UnityEngine.UI.YTouchableImage obj = (UnityEngine.UI.YTouchableImage)checkSelf(l);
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
	/// Needs only the receiver; it forwards to ClearLuaHandler and pushes true.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearLuaHandler(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards to the instance's Clear. It is registered as a member distinct from
	/// ClearLuaHandler.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
			UnityEngine.UI.YTouchableImage self=(UnityEngine.UI.YTouchableImage)checkSelf(l);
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
		getTypeTable(l,"UnityEngine.UI.YTouchableImage");
		addMember(l,SetClickHandler);
		addMember(l,SetPointerDownHandler);
		addMember(l,SetPointerUpHandler);
		addMember(l,SetDragHandler);
		addMember(l,SetBeginDragHandler);
		addMember(l,SetEndDragHandler);
		addMember(l,SetClickWithoutDragHandler);
		addMember(l,ClearLuaHandler);
		addMember(l,Clear);
		// Wires the getter and setter pair as the userData property.
		addMember(l,"userData",get_userData,set_userData,true);
		// YImage is passed as the parent, so lookups missing here continue into the YImage binding
		// rather than Graphic's.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YTouchableImage),typeof(UnityEngine.UI.YImage));
	}
}
