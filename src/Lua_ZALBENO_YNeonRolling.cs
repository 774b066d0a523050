/*
 * Exposes ZALBENO.YNeonRolling to Lua through SLua with three methods and five properties; each
 * wrapper takes the component from stack slot 1 and pushes true before any result. StartRolling
 * and OverImmediately each take a Lua table and a Lua function, which checkDelegate turns into an
 * Action of table, GameObject and int. This is the same callback shape the grid binding uses for
 * its cells. Property setters convert slot 2 to the member's C# type and return only the success
 * flag. reg registers everything with UIBehaviour as the parent metatable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_YNeonRolling : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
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
	static public int StartRolling(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			SLua.LuaTable a4;
			checkType(l,5,out a4);
			System.Action<SLua.LuaTable,UnityEngine.GameObject,System.Int32> a5;
			// checkDelegate wraps the Lua function in slot 6 as a C# Action, so StartRolling can
			// call back into Lua with the table, a GameObject and an int.
			LuaDelegation.checkDelegate(l,6,out a5);
			self.StartRolling(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OverImmediately(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			SLua.LuaTable a2;
			checkType(l,3,out a2);
			System.Action<SLua.LuaTable,UnityEngine.GameObject,System.Int32> a3;
			LuaDelegation.checkDelegate(l,4,out a3);
			self.OverImmediately(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CellEffect(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CellEffect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CellEffect(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			UnityEngine.Transform v;
			// CellEffect is stored as a Transform converted from slot 2.
			checkType(l,2,out v);
			self.CellEffect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_BasicInterval(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BasicInterval);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_BasicInterval(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Int32 v;
			// BasicInterval is read from slot 2 as an Int32, while the RollingTime, StartRate and
			// EndRate setters below read System.Single.
			checkType(l,2,out v);
			self.BasicInterval=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RollingTime(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RollingTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_RollingTime(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.RollingTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StartRate(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.StartRate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_StartRate(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.StartRate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_EndRate(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EndRate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_EndRate(IntPtr l) {
		try {
			ZALBENO.YNeonRolling self=(ZALBENO.YNeonRolling)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.EndRate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ZALBENO.YNeonRolling");
		addMember(l,Clear);
		addMember(l,StartRolling);
		addMember(l,OverImmediately);
		addMember(l,"CellEffect",get_CellEffect,set_CellEffect,true);
		addMember(l,"BasicInterval",get_BasicInterval,set_BasicInterval,true);
		addMember(l,"RollingTime",get_RollingTime,set_RollingTime,true);
		addMember(l,"StartRate",get_StartRate,set_StartRate,true);
		addMember(l,"EndRate",get_EndRate,set_EndRate,true);
		// No constructor is registered, so Lua reaches instances only through existing references;
		// UIBehaviour as parent lets inherited members resolve through that base type's bindings.
		createTypeMetatable(l,null, typeof(ZALBENO.YNeonRolling),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
