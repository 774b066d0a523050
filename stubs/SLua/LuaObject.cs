// Stand-in for SLua's LuaObject: the registration of bound classes and the conversion of values
// between C# and Lua, written from the calls of the bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DoNotToLuaAttribute : Attribute
    {
    }

    public class LuaObject
    {
        static readonly List<LuaCSFunction> s_Functions = new List<LuaCSFunction>();
        static readonly LuaCSFunction s_Dispatch = Dispatch;
        static readonly IntPtr s_DispatchPtr = Marshal.GetFunctionPointerForDelegate(s_Dispatch);

        static int Dispatch(IntPtr l)
        {
            LuaCSFunction f = s_Functions[(int)LuaDLL.lua_tointegerx(l, LuaDLL.lua_upvalueindex(1), IntPtr.Zero)];
            try
            {
                return f(l);
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        /// <summary>Pushes a C# function as a Lua function that raises, on the Lua side, the
        /// errors that the C# function reports through error.</summary>
        internal static void pushFunction(IntPtr l, LuaCSFunction f)
        {
            LuaState state = LuaState.get(l);
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, state.refWrap);
            s_Functions.Add(f);
            LuaDLL.lua_pushinteger(l, s_Functions.Count - 1);
            LuaDLL.lua_pushcclosure(l, s_DispatchPtr, 1);
            LuaDLL.lua_pcall(l, 1, 1, 0);
        }

        /// <summary>Reports an exception: the function's Lua side raises it as a Lua error with the
        /// exception's message.</summary>
        public static int error(IntPtr l, Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            LuaDLL.lua_settop(l, 0);
            LuaDLL.lua_pushlightuserdata(l, LuaState.ErrorMark);
            LuaDLL.lua_pushstring(l, e.Message);
            return 2;
        }

        public static int pushTry(IntPtr l)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, LuaState.get(l).refTraceback);
            return LuaDLL.lua_gettop(l);
        }

        // Registration: getTypeTable starts a class, addMember adds to it, createTypeMetatable ends it.

        public static void getTypeTable(IntPtr l, string name)
        {
            // Nothing is pushed here; members gather in the state's pending record until
            // createTypeMetatable. SLua's getTypeTable instead leaves the class tables on the Lua
            // stack for addMember to fill.
            LuaState.get(l).pending = new LuaState.Pending { path = name };
        }

        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            // The method name is kept whole, _s suffix included, when it goes on to the Lua
            // register function; SLua itself strips the suffix from static names.
            string name = func.Method.Name;
            var p = LuaState.get(l).pending;
            (name.EndsWith("_s") ? p.staticMethods : p.methods).Add(new KeyValuePair<string, LuaCSFunction>(name, func));
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            var p = LuaState.get(l).pending;
            (instance ? p.props : p.staticProps).Add(Tuple.Create(name, get, set));
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            LuaState state = LuaState.get(l);
            var p = state.pending;
            state.pending = null;
            int top = LuaDLL.lua_gettop(l);
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, state.refRegister);
            LuaDLL.lua_pushstring(l, p.path);
            LuaDLL.lua_pushstring(l, self.FullName);
            LuaDLL.lua_pushstring(l, parent != null ? parent.FullName : null);
            if (con != null) pushFunction(l, con); else LuaDLL.lua_pushnil(l);
            PushFunctions(l, p.methods);
            PushProps(l, p.props);
            PushFunctions(l, p.staticMethods);
            PushProps(l, p.staticProps);
            if (LuaDLL.lua_pcall(l, 8, 0, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(l, -1));
            LuaDLL.lua_settop(l, top);
            state.types[self] = self.FullName;
            state.typesByName[self.FullName] = self;
        }

        static void PushFunctions(IntPtr l, List<KeyValuePair<string, LuaCSFunction>> list)
        {
            LuaDLL.lua_createtable(l, 0, list.Count);
            foreach (var m in list)
            {
                pushFunction(l, m.Value);
                LuaDLL.lua_setfield(l, -2, m.Key);
            }
        }

        static void PushProps(IntPtr l, List<Tuple<string, LuaCSFunction, LuaCSFunction>> list)
        {
            LuaDLL.lua_createtable(l, 0, list.Count);
            foreach (var m in list)
            {
                LuaDLL.lua_createtable(l, 2, 0);
                if (m.Item2 != null) { pushFunction(l, m.Item2); LuaDLL.lua_rawseti(l, -2, 1); }
                if (m.Item3 != null) { pushFunction(l, m.Item3); LuaDLL.lua_rawseti(l, -2, 2); }
                LuaDLL.lua_setfield(l, -2, m.Item1);
            }
        }

        // Values from C# to Lua.

        public static void pushEnum(IntPtr l, int e)
        {
            LuaDLL.lua_pushinteger(l, e);
        }

        public static void pushValue(IntPtr l, object o)
        {
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null)) { LuaDLL.lua_pushnil(l); return; }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean: LuaDLL.lua_pushboolean(l, (bool)o ? 1 : 0); return;
                case TypeCode.String: LuaDLL.lua_pushstring(l, (string)o); return;
                case TypeCode.Char: LuaDLL.lua_pushstring(l, o.ToString()); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    LuaDLL.lua_pushinteger(l, Convert.ToInt64(o)); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(l, Convert.ToDouble(o)); return;
            }
            if (o is LuaTable) { ((LuaTable)o).push(l); return; }
            if (o is LuaDelegate) { ((LuaDelegate)o).push(l); return; }
            if (o is Vector2) { var v = (Vector2)o; PushFields(l, "x", v.x, "y", v.y); return; }
            if (o is Vector3) { var v = (Vector3)o; PushFields(l, "x", v.x, "y", v.y, "z", v.z); return; }
            if (o is Quaternion) { var v = (Quaternion)o; PushFields(l, "x", v.x, "y", v.y, "z", v.z, "w", v.w); return; }
            if (o is Color) { var v = (Color)o; PushFields(l, "r", v.r, "g", v.g, "b", v.b, "a", v.a); return; }
            if (o is Rect) { var v = (Rect)o; PushFields(l, "x", v.x, "y", v.y, "width", v.width, "height", v.height); return; }
            if (o is Type && LuaState.get(l).pushClass(l, (Type)o)) return;
            if (o is Array)
            {
                var a = (Array)o;
                LuaDLL.lua_createtable(l, a.Length, 0);
                for (int i = 0; i < a.Length; i++) { pushValue(l, a.GetValue(i)); LuaDLL.lua_rawseti(l, -2, i + 1); }
                return;
            }
            LuaState.get(l).pushObject(l, o);
        }

        static void PushFields(IntPtr l, params object[] kv)
        {
            LuaDLL.lua_createtable(l, 0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                LuaDLL.lua_pushnumber(l, (float)kv[i + 1]);
                LuaDLL.lua_setfield(l, -2, (string)kv[i]);
            }
        }

        // Values from Lua to C#.

        public static object checkSelf(IntPtr l)
        {
            object o = LuaState.get(l).toObject(l, 1);
            if (o == null) throw new LuaException("expect self, but get null");
            return o;
        }

        public static T checkSelf<T>(IntPtr l)
        {
            object o = checkSelf(l);
            if (!(o is T)) throw new LuaException(string.Format("expect self of type {0}, got {1}", typeof(T).Name, o.GetType().Name));
            return (T)o;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
        {
            return checkType(l, p, out v);
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v) where T : struct
        {
            return checkType(l, p, out v);
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            return checkType(l, p, out v);
        }

        /// <summary>True when the arguments from slot from up to argc are exactly as many as the types
        /// and each converts to its type.</summary>
        public static bool matchType(IntPtr l, int argc, int from, params Type[] types)
        {
            if (argc - from + 1 != types.Length) return false;
            for (int i = 0; i < types.Length; i++)
                if (!Matches(l, from + i, types[i])) return false;
            return true;
        }

        static bool Matches(IntPtr l, int p, Type t)
        {
            var lt = (LuaTypes)LuaDLL.lua_type(l, p);
            switch (lt)
            {
                case LuaTypes.LUA_TNIL: return !t.IsValueType;
                case LuaTypes.LUA_TBOOLEAN: return t == typeof(bool) || t == typeof(object);
                case LuaTypes.LUA_TNUMBER: return IsNumber(t) || t.IsEnum || t == typeof(object);
                case LuaTypes.LUA_TSTRING: return t == typeof(string) || t == typeof(char) || t == typeof(object);
                case LuaTypes.LUA_TFUNCTION: return typeof(Delegate).IsAssignableFrom(t) || t == typeof(LuaDelegate) || t == typeof(object);
                case LuaTypes.LUA_TTABLE:
                    return t == typeof(LuaTable) || t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Quaternion)
                        || t == typeof(Color) || t == typeof(Rect) || t == typeof(Type) || t.IsArray || t == typeof(object) || t.IsGenericType;
                case LuaTypes.LUA_TUSERDATA: return t.IsInstanceOfType(LuaState.get(l).toObject(l, p));
            }
            return false;
        }

        static bool IsNumber(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
            }
            return false;
        }

        static Exception Expect(IntPtr l, int p, Type t)
        {
            string got = LuaDLL.Name((LuaTypes)LuaDLL.lua_type(l, p));
            if ((LuaTypes)LuaDLL.lua_type(l, p) == LuaTypes.LUA_TUSERDATA)
            {
                object o = LuaState.get(l).toObject(l, p);
                if (o != null) got = o.GetType().Name;
            }
            return new LuaException(string.Format("expect {0} at argument {1}, got {2}", t.Name, p, got));
        }

        /// <summary>The value at slot p converted to type t; throws when it does not convert.</summary>
        public static object checkVar(IntPtr l, int p, Type t)
        {
            var lt = (LuaTypes)LuaDLL.lua_type(l, p);
            if (t == typeof(object)) return toVar(l, p);
            if (Nullable.GetUnderlyingType(t) != null)
                return lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE ? null : checkVar(l, p, Nullable.GetUnderlyingType(t));
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
            {
                if (t.IsValueType) throw Expect(l, p, t);
                return null;
            }
            if (t == typeof(string))
            {
                if (lt == LuaTypes.LUA_TSTRING || lt == LuaTypes.LUA_TNUMBER) return LuaDLL.lua_tostring(l, p);
                throw Expect(l, p, t);
            }
            if (t == typeof(bool))
            {
                if (lt == LuaTypes.LUA_TBOOLEAN) return LuaDLL.lua_toboolean(l, p) != 0;
                throw Expect(l, p, t);
            }
            if (t == typeof(char))
            {
                if (lt == LuaTypes.LUA_TSTRING) { string s = LuaDLL.lua_tostring(l, p); if (s.Length > 0) return s[0]; }
                if (lt == LuaTypes.LUA_TNUMBER) return (char)LuaDLL.lua_tointegerx(l, p, IntPtr.Zero);
                throw Expect(l, p, t);
            }
            if (IsNumber(t) || t.IsEnum)
            {
                if (lt != LuaTypes.LUA_TNUMBER) throw Expect(l, p, t);
                if (t.IsEnum) return Enum.ToObject(t, LuaDLL.lua_isinteger(l, p) != 0
                    ? LuaDLL.lua_tointegerx(l, p, IntPtr.Zero) : (long)LuaDLL.lua_tonumberx(l, p, IntPtr.Zero));
                double d = LuaDLL.lua_tonumberx(l, p, IntPtr.Zero);
                if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) return Convert.ChangeType(d, t);
                if (LuaDLL.lua_isinteger(l, p) != 0) return Convert.ChangeType(LuaDLL.lua_tointegerx(l, p, IntPtr.Zero), t);
                return Convert.ChangeType(Math.Truncate(d), t);
            }
            if (t == typeof(LuaTable))
            {
                if (lt == LuaTypes.LUA_TTABLE) return new LuaTable(l, p);
                throw Expect(l, p, t);
            }
            if (t == typeof(LuaDelegate))
            {
                if (lt == LuaTypes.LUA_TFUNCTION) return LuaDelegate.get(l, p);
                throw Expect(l, p, t);
            }
            if (typeof(Delegate).IsAssignableFrom(t))
            {
                if (lt == LuaTypes.LUA_TFUNCTION) return LuaDelegate.get(l, p).delegateOf(t);
                if (lt == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(LuaState.get(l).toObject(l, p))) return LuaState.get(l).toObject(l, p);
                throw Expect(l, p, t);
            }
            if (lt == LuaTypes.LUA_TTABLE)
            {
                if (t == typeof(Vector2)) return new Vector2(Field(l, p, "x", 0), Field(l, p, "y", 0));
                if (t == typeof(Vector3)) return new Vector3(Field(l, p, "x", 0), Field(l, p, "y", 0), Field(l, p, "z", 0));
                if (t == typeof(Quaternion)) return new Quaternion(Field(l, p, "x", 0), Field(l, p, "y", 0), Field(l, p, "z", 0), Field(l, p, "w", 1));
                if (t == typeof(Color)) return new Color(Field(l, p, "r", 0), Field(l, p, "g", 0), Field(l, p, "b", 0), Field(l, p, "a", 1));
                if (t == typeof(Rect)) return new Rect(Field(l, p, "x", 0), Field(l, p, "y", 0), Field(l, p, "width", 0), Field(l, p, "height", 0));
                if (t == typeof(Type))
                {
                    Type cls = LuaState.get(l).classType(l, p);
                    if (cls != null) return cls;
                    throw Expect(l, p, t);
                }
                Type elem = t.IsArray ? t.GetElementType() : ListElement(t);
                if (elem != null)
                {
                    int n = (int)LuaDLL.lua_rawlen(l, p);
                    int ap = LuaDLL.lua_absindex(l, p);
                    Array a = Array.CreateInstance(elem, n);
                    for (int i = 0; i < n; i++)
                    {
                        LuaDLL.lua_rawgeti(l, ap, i + 1);
                        try { a.SetValue(checkVar(l, -1, elem), i); }
                        finally { LuaDLL.lua_pop(l, 1); }
                    }
                    if (t.IsArray || t.IsInterface) return a;
                    var list = (IList)Activator.CreateInstance(t);
                    foreach (object e in a) list.Add(e);
                    return list;
                }
                throw Expect(l, p, t);
            }
            if (lt == LuaTypes.LUA_TUSERDATA)
            {
                object o = LuaState.get(l).toObject(l, p);
                if (t.IsInstanceOfType(o)) return o;
            }
            throw Expect(l, p, t);
        }

        static Type ListElement(Type t)
        {
            if (!t.IsGenericType) return null;
            Type g = t.GetGenericTypeDefinition();
            if (g == typeof(List<>) || g == typeof(IEnumerable<>) || g == typeof(IList<>) || g == typeof(ICollection<>) || g == typeof(IReadOnlyList<>))
                return t.GetGenericArguments()[0];
            return null;
        }

        static float Field(IntPtr l, int p, string name, float def)
        {
            LuaDLL.lua_getfield(l, p, name);
            float v = (LuaTypes)LuaDLL.lua_type(l, -1) == LuaTypes.LUA_TNUMBER ? (float)LuaDLL.lua_tonumberx(l, -1, IntPtr.Zero) : def;
            LuaDLL.lua_pop(l, 1);
            return v;
        }

        /// <summary>The value at slot p as C# sees it when any type is asked for.</summary>
        public static object toVar(IntPtr l, int p)
        {
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(l, p) != 0;
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumberx(l, p, IntPtr.Zero);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(l, p);
                case LuaTypes.LUA_TTABLE: return new LuaTable(l, p);
                case LuaTypes.LUA_TFUNCTION: return LuaDelegate.get(l, p);
                case LuaTypes.LUA_TUSERDATA: return LuaState.get(l).toObject(l, p);
            }
            return null;
        }
    }
}
