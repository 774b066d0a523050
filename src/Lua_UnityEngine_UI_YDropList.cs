/*
 * Exposes the drop-down list component to Lua scripts through SLua. Each static wrapper takes the
 * target instance from the first Lua stack slot, converts the remaining slots to C# arguments,
 * calls the matching member and pushes results back. A successful call pushes true first, then any
 * return value, and returns how many values it pushed; any exception is caught and handed to error
 * instead. The reg method runs while a type table is being built, so the wrappers, the three
 * properties and the metatable become visible to Lua under the component's full type name.
 */
using System;

using SLua;
using System.Collections.Generic;
using UnityEngine.Scripting;
using UnityEngine;
using UnityEngine.UI;
[Preserve]
public class Lua_UnityEngine_UI_YDropList : LuaObject {
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetEnabled(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetEnabled(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetSelected(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.SetSelected(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetOptions(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Collections.Generic.IEnumerable<System.Object> a1;
			checkType(l,2,out a1);
			self.SetOptions(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetOptionsByStringArray(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.String[] a1;
			// checkArray builds a string array from the Lua value in slot 2, unlike SetOptions,
			// which accepts any sequence of objects.
			checkArray(l,2,out a1);
			self.SetOptionsByStringArray(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetOption(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Object v=self.GetOption(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetSelectChangedCallback(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			System.Action<System.Object,System.Int32> a2;
			// LuaDelegation.checkDelegate turns the Lua function in slot 3 into an Action taking
			// an object and an integer; the object from slot 2 is passed alongside it unchanged.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetSelectChangedCallback(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetLuaUpdateCallback(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			System.Action<SLua.LuaTable,UnityEngine.GameObject,System.Int32> a2;
			// The Lua table from slot 2 and the callback from slot 3 are handed over together; the
			// callback is typed to receive a table, a GameObject and an integer.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetLuaUpdateCallback(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetCheckClickCallBack(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			System.Func<System.Object,System.Int32,System.Boolean> a2;
			// Slot 3 becomes a Func that returns a boolean, so the wrapped Lua function's result
			// is read back as true or false.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetCheckClickCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Show(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			self.Show();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Hide(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			self.Hide();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ListTemplate(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ListTemplate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ListTemplate(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.ListTemplate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_direction(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, and set_direction reads it back with
			// checkEnum, so Lua code works with numbers rather than names.
			pushEnum(l,(int)self.direction);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_direction(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			UnityEngine.UI.YDropList.Direction v;
			checkEnum(l,2,out v);
			self.direction=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_selectedIdx(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.selectedIdx);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_selectedIdx(IntPtr l) {
		try {
			UnityEngine.UI.YDropList self=(UnityEngine.UI.YDropList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.selectedIdx=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that each addMember call below fills, and
		// createTypeMetatable finishes it, so new members belong between those two calls.
		getTypeTable(l,"UnityEngine.UI.YDropList");
		addMember(l,SetEnabled);
		addMember(l,SetSelected);
		addMember(l,SetOptions);
		addMember(l,SetOptionsByStringArray);
		addMember(l,GetOption);
		addMember(l,SetSelectChangedCallback);
		addMember(l,SetLuaUpdateCallback);
		addMember(l,SetCheckClickCallBack);
		addMember(l,Show);
		addMember(l,Hide);
		// Each property pairs a getter with a setter under one Lua name; the final argument true
		// registers it as an instance member.
		addMember(l,"ListTemplate",get_ListTemplate,set_ListTemplate,true);
		addMember(l,"direction",get_direction,set_direction,true);
		addMember(l,"selectedIdx",get_selectedIdx,set_selectedIdx,true);
		// Null is passed where a constructor function would go, so no constructor is registered
		// here; UIBehaviour is named as the parent type so members not found here resolve through
		// the base type's binding.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YDropList),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
