/*
 * Exposes the grid layout component ZALBENO.YGridLayoutGroup to Lua through SLua. Each static
 * wrapper takes the component from stack slot 1 with checkSelf, converts the remaining Lua
 * arguments, calls the matching C# member and pushes results back. All wrappers follow one
 * protocol: push true, then any return value, and return the count of pushed values. Exceptions
 * are routed through error(l,e). reg builds the type table, attaches the seven methods and seven
 * properties, and creates the metatable with UIBehaviour as parent.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_YGridLayoutGroup : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateList(IntPtr l) {
		try {
			// lua_gettop returns the number of values on the stack, so grid:UpdateList() gives 1
			// and grid:UpdateList(5) gives 2.
			int argc = LuaDLL.lua_gettop(l);
			// Only self was passed, so the parameterless overload runs and the call returns a
			// single true.
			if(argc==1){
				ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
				self.UpdateList();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.UpdateList(a1);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as three arguments, falls through here and returns two values,
			// false and a message, without raising, so Lua callers must inspect the first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDataCount(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetDataCount(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCellByIndex(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The GameObject found for index a1 is pushed after the success flag, so Lua receives
			// two results: true and the object.
			UnityEngine.GameObject ret=self.GetCellByIndex(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLuaUpdateCellCallBack(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			System.Action<SLua.LuaTable,UnityEngine.GameObject,System.Int32> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetLuaUpdateCellCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLuaUpdateCellCallBackWithArgs(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l,2,out a1);
			System.Action<SLua.LuaTable,UnityEngine.GameObject,System.Int32,SLua.LuaTable> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			SLua.LuaTable a3;
			checkType(l,4,out a3);
			self.SetLuaUpdateCellCallBackWithArgs(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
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
	static public int ClearLuaHandler(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rowCols(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rowCols);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rowCols(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.rowCols=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_spacing(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.spacing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_spacing(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.spacing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startCorner(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			// The cast sends the enum into Lua as a plain integer, and set_startCorner reads it
			// back with checkEnum, so Lua code works with the numeric values of StartCorner.
			pushEnum(l,(int)self.startCorner);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_startCorner(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			ZALBENO.YGridLayoutGroup.StartCorner v;
			checkEnum(l,2,out v);
			self.startCorner=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_childAlignment(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.childAlignment);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_childAlignment(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			ZALBENO.YGridLayoutGroup.ChildAlignment v;
			checkEnum(l,2,out v);
			self.childAlignment=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_startAxis(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.startAxis);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startAxis(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			ZALBENO.YGridLayoutGroup.StartAxis v;
			checkEnum(l,2,out v);
			self.startAxis=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_constraint(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.constraint);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_constraint(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			ZALBENO.YGridLayoutGroup.Constraint v;
			checkEnum(l,2,out v);
			self.constraint=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cellPrefab(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cellPrefab);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_cellPrefab(IntPtr l) {
		try {
			ZALBENO.YGridLayoutGroup self=(ZALBENO.YGridLayoutGroup)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.cellPrefab=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the Lua table for this type name, the addMember calls fill it and
		// createTypeMetatable finishes it, so these calls must keep this order.
		getTypeTable(l,"ZALBENO.YGridLayoutGroup");
		// Method entries take the wrapper's own name, so Lua calls them under the same names as
		// the C# methods.
		addMember(l,UpdateList);
		addMember(l,SetDataCount);
		addMember(l,GetCellByIndex);
		addMember(l,SetLuaUpdateCellCallBack);
		addMember(l,SetLuaUpdateCellCallBackWithArgs);
		addMember(l,Clear);
		addMember(l,ClearLuaHandler);
		// Each named entry pairs a getter with a setter, and the true flag registers it as an
		// instance member, so Lua reads and writes it on a component, e.g. grid.rowCols.
		addMember(l,"rowCols",get_rowCols,set_rowCols,true);
		addMember(l,"spacing",get_spacing,set_spacing,true);
		addMember(l,"startCorner",get_startCorner,set_startCorner,true);
		addMember(l,"childAlignment",get_childAlignment,set_childAlignment,true);
		addMember(l,"startAxis",get_startAxis,set_startAxis,true);
		addMember(l,"constraint",get_constraint,set_constraint,true);
		addMember(l,"cellPrefab",get_cellPrefab,set_cellPrefab,true);
		// No constructor function is passed, so Lua cannot create this component through the type
		// table; UIBehaviour is given as parent so that members inherited from it resolve through
		// its bindings.
		createTypeMetatable(l,null, typeof(ZALBENO.YGridLayoutGroup),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
