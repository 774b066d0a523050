/*
 * Binds UnityEngine.UI.YButton members to Lua using the same SLua callback pattern: the instance
 * is in slot 1, arguments start at slot 2, a true flag is pushed before any results, and
 * exceptions are routed to error. SetClickHandler is the only overloaded entry point, and it picks
 * its C# overload by counting the values on the stack. reg registers every callback and links the
 * type to YSelectable's bindings.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_YButton : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int SetCDTime(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetCDTime(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int SetClickHandler(IntPtr l) {
		try {
			// lua_gettop counts self as well. Example: btn:SetClickHandler(t, fn) leaves 3 values
			// and takes the first branch, while btn:SetClickHandler(t, fn, extra) leaves 4 and
			// takes the second.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				System.Action<SLua.LuaTable,UnityEngine.UI.YSelectable,SLua.LuaTable> a2;
				// checkDelegate wraps the Lua function at slot 3 as an Action taking a LuaTable,
				// the YSelectable and another LuaTable.
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetClickHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				System.Action<SLua.LuaTable,UnityEngine.UI.YSelectable,SLua.LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				SLua.LuaTable a3;
				checkType(l,4,out a3);
				self.SetClickHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// Any other argument count reports failure without throwing, by pushing false and a
			// message string and returning 2.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int ClearLuaHandler(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			// Only self is read, and lua_gettop is not checked, so any extra values on the stack
			// are ignored.
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_playEffect(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.playEffect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_playEffect(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.playEffect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_text(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.text);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_text(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.text=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_gray(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gray);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_gray(IntPtr l) {
		try {
			UnityEngine.UI.YButton self=(UnityEngine.UI.YButton)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.gray=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.YButton");
		addMember(l,SetCDTime);
		// SetClickHandler is registered once, so both overloads share one Lua name and the
		// argument count decides between them.
		addMember(l,SetClickHandler);
		addMember(l,ClearLuaHandler);
		addMember(l,"playEffect",get_playEffect,set_playEffect,true);
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"gray",get_gray,set_gray,true);
		// No constructor is bound, and lookups that miss here fall through to the YSelectable
		// bindings, so inherited selectable members stay reachable from a YButton.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YButton),typeof(UnityEngine.UI.YSelectable));
	}
}
