/*
 * Exposes a YEventTrigger component to Lua through SLua. reg builds the Lua type table, binds
 * seventeen event-handler wrappers and a triggers property, and links the metatable to the
 * EventTrigger binding as its parent. Lua calls each wrapper with the component at stack slot 1
 * and any argument at slot 2. The wrapper converts these to C# values, forwards the call, and
 * reports back on the Lua stack. Every success path pushes true before any result, and every
 * exception is handed to error(l,e) instead of escaping into native Lua code.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SLua;
using Debug = UnityEngine.Debug;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing the class, and each member carries
/// the attribute as well.
/// </summary>
[Preserve]
public class Lua_UnityEngine_EventSystems_YEventTrigger : LuaObject {

	/// <summary>
	/// getTypeTable opens the table named "UnityEngine.EventSystems.YEventTrigger", the addMember
	/// calls fill it, and createTypeMetatable finishes it, so the table must be opened first. No
	/// constructor is registered (null). EventTrigger is passed as the parent type so that lookups
	/// for members not listed here go to its binding.
	/// </summary>
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.EventSystems.YEventTrigger");
		addMember(l,OnPointerEnter);
		addMember(l,OnPointerExit);
		addMember(l,OnDrag);
		addMember(l,OnDrop);
		addMember(l,OnPointerDown);
		addMember(l,OnPointerUp);
		addMember(l,OnPointerClick);
		addMember(l,OnSelect);
		addMember(l,OnDeselect);
		addMember(l,OnScroll);
		addMember(l,OnMove);
		addMember(l,OnUpdateSelected);
		addMember(l,OnInitializePotentialDrag);
		addMember(l,OnBeginDrag);
		addMember(l,OnEndDrag);
		addMember(l,OnSubmit);
		addMember(l,OnCancel);
		// triggers gets both a getter and a setter, so Lua can read the list or replace it as a
		// whole.
		addMember(l,"triggers",get_triggers,set_triggers,true);
		createTypeMetatable(l,null, typeof(UnityEngine.EventSystems.YEventTrigger),typeof(UnityEngine.EventSystems.EventTrigger));
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time platforms such as IL2CPP pass this static method to
	/// native Lua as a function pointer. The method reads a PointerEventData from slot 2. If the
	/// value has the wrong type, checkType throws, and the handler is not called.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPointerEnter(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnPointerEnter(arg0);
			pushValue(l,true);
			// Returns 1 because only the true flag has been pushed and no result follows it.
			return 1;
		}
		catch(Exception e) {
			// error(l,e) reports the exception to Lua, and its return value becomes this
			// callback's result count.
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPointerExit(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnPointerExit(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The drag-related wrappers (OnDrag, OnInitializePotentialDrag, OnBeginDrag, OnEndDrag) all
	/// read a PointerEventData at slot 2, the same as the pointer wrappers.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnDrag(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnDrag(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnDrop(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnDrop(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPointerDown(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnPointerDown(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPointerUp(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnPointerUp(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPointerClick(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnPointerClick(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// OnSelect, OnDeselect, OnUpdateSelected, OnSubmit and OnCancel declare their argument as
	/// BaseEventData rather than PointerEventData.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnSelect(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData arg0;
			checkType(l,2,out arg0);
			self.OnSelect(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnDeselect(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData arg0;
			checkType(l,2,out arg0);
			self.OnDeselect(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// OnScroll also takes PointerEventData, so scroll data comes in the same way as pointer data.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnScroll(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnScroll(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// OnMove is the only wrapper here whose argument is an AxisEventData.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnMove(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.AxisEventData arg0;
			checkType(l,2,out arg0);
			self.OnMove(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnUpdateSelected(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData arg0;
			checkType(l,2,out arg0);
			self.OnUpdateSelected(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnInitializePotentialDrag(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnInitializePotentialDrag(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnBeginDrag(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnBeginDrag(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnEndDrag(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData arg0;
			checkType(l,2,out arg0);
			self.OnEndDrag(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnSubmit(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData arg0;
			checkType(l,2,out arg0);
			self.OnSubmit(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnCancel(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData arg0;
			checkType(l,2,out arg0);
			self.OnCancel(arg0);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Returns 2 because both the success flag and the triggers list are on the stack, with the
	/// flag first.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_triggers(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.triggers);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Reads a List of YEntry from slot 2 and assigns it to triggers, replacing the whole list
	/// rather than changing single entries. A value that does not convert makes checkType throw,
	/// and the existing list is kept.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_triggers(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger self=(UnityEngine.EventSystems.YEventTrigger)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.EventSystems.YEventTrigger.YEntry> v;
			checkType(l,2,out v);
			self.triggers=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
