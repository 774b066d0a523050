/*
 * Lets Lua scripts drive the frame-animation component through SLua, exposing one method, Replay,
 * and ten properties, nine of them writable. Every wrapper resolves the component from the first
 * stack slot, touches exactly one member, and answers with true plus, for getters, the current
 * value. Exceptions are reported through error rather than propagating out of the callback. reg
 * binds each wrapper to its Lua-visible name, pairing getters and setters, and runs while the type
 * table is open.
 */
using System;

using SLua;
using UnityEngine.Scripting;
using UnityEngine;
using UnityEngine.UI;
[Preserve]
public class Lua_UnityEngine_UI_YFrameTV : LuaObject {
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Replay(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			self.Replay();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_visible(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.visible);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_visible(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Boolean v;
			// A non-boolean in slot 2 makes checkType throw, leaving visible unchanged and sending
			// the exception to error.
			checkType(l,2,out v);
			self.visible=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_imageBaseID(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.imageBaseID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_imageBaseID(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			ZALBENO.ResID v;
			// The identifier is read with checkValueType rather than checkType, the SLua path for
			// struct values, so Lua must supply a value that converts to it.
			checkValueType(l,2,out v);
			self.imageBaseID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_frameCount(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.frameCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_frameCount(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Int32 v;
			// The integer is assigned with no range check in this wrapper, so whatever Lua passes,
			// including zero or a negative number, reaches the component as is.
			checkType(l,2,out v);
			self.frameCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_frameTime(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.frameTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_frameTime(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Single v;
			// Lua numbers are narrowed to a single-precision float here, as with loopInterval
			// below.
			checkType(l,2,out v);
			self.frameTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_frameStep(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.frameStep);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_frameStep(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.frameStep=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_loopInterval(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loopInterval);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loopInterval(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.loopInterval=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_loops(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loops);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loops(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// As with frameCount, the loop count is stored without any check in the wrapper.
			self.loops=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hideWhenLoopEnd(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hideWhenLoopEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hideWhenLoopEnd(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.hideWhenLoopEnd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playing(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playing(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Writing playing only assigns the property; it does not go through Replay.
			self.playing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rectTransform(IntPtr l) {
		try {
			UnityEngine.UI.YFrameTV self=(UnityEngine.UI.YFrameTV)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rectTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// Each addMember call fills the table opened by getTypeTable, so all of them come before
		// createTypeMetatable finishes it.
		getTypeTable(l,"UnityEngine.UI.YFrameTV");
		addMember(l,Replay);
		// Getter and setter share one Lua name, so reading visible in Lua calls get_visible and
		// assigning it calls set_visible; the trailing true marks an instance member.
		addMember(l,"visible",get_visible,set_visible,true);
		addMember(l,"imageBaseID",get_imageBaseID,set_imageBaseID,true);
		addMember(l,"frameCount",get_frameCount,set_frameCount,true);
		addMember(l,"frameTime",get_frameTime,set_frameTime,true);
		addMember(l,"frameStep",get_frameStep,set_frameStep,true);
		addMember(l,"loopInterval",get_loopInterval,set_loopInterval,true);
		addMember(l,"loops",get_loops,set_loops,true);
		addMember(l,"hideWhenLoopEnd",get_hideWhenLoopEnd,set_hideWhenLoopEnd,true);
		addMember(l,"playing",get_playing,set_playing,true);
		addMember(l,"rectTransform",get_rectTransform,null,true);
		// Null means no constructor is exposed to Lua; MonoBehaviour is named as the parent so
		// inherited members resolve through its binding.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YFrameTV),typeof(UnityEngine.MonoBehaviour));
	}
}
