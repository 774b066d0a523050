/*
 * Binds the nested YEntry type to Lua so that scripts can build entries and fill them in. reg
 * registers a constructor, a SetLuaFunc method, and the caller, args, callback and eventID
 * properties. Entries of this type make up the list that set_triggers in the YEventTrigger binding
 * accepts. Each callback follows the same pattern: self at slot 1, arguments from slot 2 on, true
 * pushed on success, and exceptions passed to error(l,e).
 */
using System;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_EventSystems_YEventTrigger_YEntry : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.EventSystems.YEventTrigger.YEntry");
		addMember(l,SetLuaFunc);
		addMember(l,"caller",get_caller,set_caller,true);
		addMember(l,"args",get_args,set_args,true);
		// callback has a null getter, so Lua can assign, add or remove handlers but cannot read
		// the delegate back.
		addMember(l,"callback",null,set_callback,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.EventSystems.YEventTrigger.YEntry));
	}

	/// <summary>
	/// Takes no arguments and pushes true followed by the new entry, which is why it returns 2.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry o=new UnityEngine.EventSystems.YEventTrigger.YEntry();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Reads four arguments in order and forwards them unchanged: an EventTriggerType at slot 2, a
	/// LuaTable at 3, a delegate of (LuaTable, BaseEventData, LuaTable) at 4, and another LuaTable
	/// at 5.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLuaFunc(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			UnityEngine.EventSystems.EventTriggerType arg0;
			checkEnum(l,2,out arg0);
			LuaTable arg1;
			checkType(l,3,out arg1);
			System.Action<LuaTable,UnityEngine.EventSystems.BaseEventData,LuaTable> arg2;
			LuaDelegation.checkDelegate(l,4,out arg2);
			LuaTable arg3;
			checkType(l,5,out arg3);
			self.SetLuaFunc(arg0,arg1,arg2,arg3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_caller(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.caller);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_caller(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			LuaTable v;
			checkType(l,2,out v);
			self.caller=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_args(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.args);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_args(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			LuaTable v;
			checkType(l,2,out v);
			self.args=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// checkDelegate returns an operation code. 0 replaces callback with v, 1 adds v to the
	/// invocation list, and 2 removes it. Any other code leaves callback unchanged but still
	/// reports success.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_callback(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			System.Action<LuaTable,UnityEngine.EventSystems.BaseEventData,LuaTable> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.callback=v;
			else if(op==1) self.callback+=v;
			else if(op==2) self.callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventID(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			pushValue(l,true);
			// pushEnum receives the integer value of eventID, so Lua sees a number. set_eventID
			// reads it back with checkEnum.
			pushEnum(l,(int)self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventID(IntPtr l) {
		try {
			UnityEngine.EventSystems.YEventTrigger.YEntry self=(UnityEngine.EventSystems.YEventTrigger.YEntry)checkSelf(l);
			UnityEngine.EventSystems.EventTriggerType v;
			checkEnum(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
