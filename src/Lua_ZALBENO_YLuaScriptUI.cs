/*
 * Binds ZALBENO.YLuaScriptUI, a MonoBehaviour, to Lua through SLua with one method and four
 * properties. Each wrapper takes the component from stack slot 1, pushes true as a success flag
 * before any result, and reports exceptions through error(l,e). reg registers the members and
 * creates the metatable with MonoBehaviour as parent.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_YLuaScriptUI : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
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
	static public int get_luaScript(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luaScript);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_luaScript(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			SLua.LuaTable v;
			// checkType converts slot 2 to an SLua LuaTable before it is stored on the component.
			checkType(l,2,out v);
			self.luaScript=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_luaScriptName(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luaScriptName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_frequency(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.frequency);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_frequency(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			System.Single v;
			// frequency is a System.Single, so the Lua number in slot 2 is converted to single
			// precision before it is stored.
			checkType(l,2,out v);
			self.frequency=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pause(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pause);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pause(IntPtr l) {
		try {
			ZALBENO.YLuaScriptUI self=(ZALBENO.YLuaScriptUI)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.pause=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ZALBENO.YLuaScriptUI");
		addMember(l,Clear);
		addMember(l,"luaScript",get_luaScript,set_luaScript,true);
		// The null setter slot makes this entry read-only from Lua, while the other three
		// properties accept writes.
		addMember(l,"luaScriptName",get_luaScriptName,null,true);
		addMember(l,"frequency",get_frequency,set_frequency,true);
		addMember(l,"pause",get_pause,set_pause,true);
		createTypeMetatable(l,null, typeof(ZALBENO.YLuaScriptUI),typeof(UnityEngine.MonoBehaviour));
	}
}
