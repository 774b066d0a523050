// Stand-in for SLua's runtime state: LuaState, LuaSvr (the server that starts a state and runs the
// list of bindings), LuaTable, LuaDelegate and LuaDelegation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using UnityEngine;

namespace SLua
{
    public class LuaState : IDisposable
    {
        internal class Pending
        {
            public string path;
            public List<KeyValuePair<string, LuaCSFunction>> methods = new List<KeyValuePair<string, LuaCSFunction>>();
            public List<KeyValuePair<string, LuaCSFunction>> staticMethods = new List<KeyValuePair<string, LuaCSFunction>>();
            public List<Tuple<string, LuaCSFunction, LuaCSFunction>> props = new List<Tuple<string, LuaCSFunction, LuaCSFunction>>();
            public List<Tuple<string, LuaCSFunction, LuaCSFunction>> staticProps = new List<Tuple<string, LuaCSFunction, LuaCSFunction>>();
        }

        const string Boot = @"
local ERR = ...
local types, classes = {}, {}
local function check(a, ...)
    if a == ERR then error((...), 2) end
    return a, ...
end
local function wrap(f) return function(...) return check(f(...)) end end
local function find(mt, k)
    while mt do
        local f = mt.__methods[k]
        if f ~= nil then return f, nil end
        local p = mt.__props[k]
        if p then return nil, p end
        mt = mt.__parent and types[mt.__parent]
    end
end
local function index(self, k)
    local f, p = find(getmetatable(self), k)
    if p then
        if not p[1] then error(""property '"" .. tostring(k) .. ""' can not be read"", 2) end
        return select(2, p[1](self))
    end
    return f
end
local function newindex(self, k, v)
    local f, p = find(getmetatable(self), k)
    if not p then error(""no property '"" .. tostring(k) .. ""' to set"", 2) end
    if not p[2] then error(""property '"" .. tostring(k) .. ""' can not be set"", 2) end
    p[2](self, v)
end
local gc, tostr
local function register(path, typename, parent, ctor, methods, props, smethods, sprops)
    local cls = _G
    for part in string.gmatch(path, '[^%.]+') do
        local t = rawget(cls, part)
        if t == nil then t = {}; rawset(cls, part, t) end
        cls = t
    end
    types[typename] = { __name = typename, __typename = typename, __parent = parent, __methods = methods,
        __props = props, __index = index, __newindex = newindex, __gc = gc, __tostring = tostr }
    classes[typename] = cls
    for k, f in pairs(smethods) do rawset(cls, k, f) end
    local cmt = { __typename = typename }
    cmt.__index = function(t, k)
        local p = sprops[k]
        if p then
            if not p[1] then error(""property '"" .. k .. ""' can not be read"", 2) end
            return select(2, p[1](t))
        end
    end
    cmt.__newindex = function(t, k, v)
        local p = sprops[k]
        if not p then rawset(t, k, v) return end
        if not p[2] then error(""property '"" .. k .. ""' can not be set"", 2) end
        p[2](t, v)
    end
    if ctor then
        cmt.__call = function(c, ...)
            local r = table.pack(ctor(c, ...))
            if r[1] == true then return table.unpack(r, 2, r.n) end
            return table.unpack(r, 1, r.n)
        end
    end
    setmetatable(cls, cmt)
end
local function traceback(msg) return debug.traceback(tostring(msg), 2) end
local cache = setmetatable({}, { __mode = 'v' })
local function init(g, t, p)
    gc, tostr = g, function(u) return select(2, t(u)) end
    print = function(...)
        local s = table.pack(...)
        for i = 1, s.n do s[i] = tostring(s[i]) end
        p(table.concat(s, '\t', 1, s.n))
    end
    return { __gc = gc, __tostring = tostr, __name = 'object' }
end
return wrap, register, types, classes, traceback, cache, init
";

        internal static readonly IntPtr ErrorMark = new IntPtr(0x5E11A);
        static readonly Dictionary<IntPtr, LuaState> s_States = new Dictionary<IntPtr, LuaState>();
        static int s_NextObjectID = 1;

        public IntPtr L { get; private set; }
        internal int refWrap, refRegister, refTypes, refClasses, refTraceback, refCache, refGeneric;
        internal Pending pending;
        internal readonly Dictionary<Type, string> types = new Dictionary<Type, string>();
        internal readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> objectIDs = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        internal readonly Dictionary<LuaDelegate, bool> delegates = new Dictionary<LuaDelegate, bool>();

        public static LuaState main { get; private set; }

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            s_States[L] = this;
            main = this;
            LuaDLL.luaL_openlibs(L);
            if (LuaDLL.luaL_loadbuffer(L, Boot, "slua") != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            LuaDLL.lua_pushlightuserdata(L, ErrorMark);
            if (LuaDLL.lua_pcall(L, 1, 7, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            int init = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refCache = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refTraceback = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refClasses = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refTypes = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refRegister = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            refWrap = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, init);
            LuaObject.pushFunction(L, Collect);
            LuaObject.pushFunction(L, ToString);
            LuaObject.pushFunction(L, Print);
            LuaDLL.lua_pcall(L, 3, 1, 0);
            refGeneric = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
        }

        public static LuaState get(IntPtr l)
        {
            LuaState s;
            if (s_States.TryGetValue(l, out s)) return s;
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, 1);
            IntPtr mainThread = LuaDLL.lua_tothread(l, -1);
            LuaDLL.lua_pop(l, 1);
            return s_States[mainThread];
        }

        static int Collect(IntPtr l)
        {
            LuaState s = get(l);
            int id = Marshal.ReadInt32(LuaDLL.lua_touserdata(l, 1));
            object o;
            if (s.objects.TryGetValue(id, out o))
            {
                s.objects.Remove(id);
                int current;
                if (s.objectIDs.TryGetValue(o, out current) && current == id) s.objectIDs.Remove(o);
            }
            LuaDLL.lua_pushboolean(l, 1);
            return 1;
        }

        static int ToString(IntPtr l)
        {
            object o = get(l).toObject(l, 1);
            LuaDLL.lua_pushboolean(l, 1);
            LuaDLL.lua_pushstring(l, o != null ? o.ToString() : "null");
            return 2;
        }

        static int Print(IntPtr l)
        {
            // Lua's print writes to the standard output in this stub, where SLua sends the text to
            // Unity's log.
            Console.WriteLine(LuaDLL.lua_tostring(l, 1));
            LuaDLL.lua_pushboolean(l, 1);
            return 1;
        }

        internal string metatableName(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                string name;
                if (types.TryGetValue(t, out name)) return name;
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(UnityEngine.Events.UnityEvent<>))
                {
                    Type arg = t.GetGenericArguments()[0];
                    string alias = arg == typeof(bool) ? "bool" : arg == typeof(int) ? "int" : arg == typeof(float) ? "float"
                        : arg == typeof(string) ? "string" : arg.FullName.Replace('.', '_');
                    name = "SLua.LuaUnityEvent_" + alias;
                    if (typesByName.ContainsKey(name)) return name;
                }
            }
            return null;
        }

        internal void pushObject(IntPtr l, object o)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, refCache);
            int id;
            if (objectIDs.TryGetValue(o, out id))
            {
                if ((LuaTypes)LuaDLL.lua_rawgeti(l, -1, id) == LuaTypes.LUA_TUSERDATA)
                {
                    LuaDLL.lua_rotate(l, -2, 1);
                    LuaDLL.lua_pop(l, 1);
                    return;
                }
                LuaDLL.lua_pop(l, 1);
            }
            id = s_NextObjectID++;
            objects[id] = o;
            objectIDs[o] = id;
            IntPtr ud = LuaDLL.lua_newuserdatauv(l, (UIntPtr)4, 0);
            Marshal.WriteInt32(ud, id);
            string mt = metatableName(o.GetType());
            if (mt != null)
            {
                LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, refTypes);
                LuaDLL.lua_getfield(l, -1, mt);
                LuaDLL.lua_rotate(l, -2, 1);
                LuaDLL.lua_pop(l, 1);
            }
            else LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, refGeneric);
            LuaDLL.lua_setmetatable(l, -2);
            LuaDLL.lua_pushvalue(l, -1);
            LuaDLL.lua_rawseti(l, -3, id);
            LuaDLL.lua_rotate(l, -2, 1);
            LuaDLL.lua_pop(l, 1);
        }

        internal object toObject(IntPtr l, int p)
        {
            if ((LuaTypes)LuaDLL.lua_type(l, p) != LuaTypes.LUA_TUSERDATA) return null;
            object o;
            objects.TryGetValue(Marshal.ReadInt32(LuaDLL.lua_touserdata(l, p)), out o);
            return o;
        }

        internal bool pushClass(IntPtr l, Type t)
        {
            string name;
            if (!types.TryGetValue(t, out name)) return false;
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, refClasses);
            LuaDLL.lua_getfield(l, -1, name);
            LuaDLL.lua_rotate(l, -2, 1);
            LuaDLL.lua_pop(l, 1);
            return true;
        }

        internal Type classType(IntPtr l, int p)
        {
            if (LuaDLL.lua_getmetatable(l, p) == 0) return null;
            LuaDLL.lua_getfield(l, -1, "__typename");
            string name = LuaDLL.lua_tostring(l, -1);
            LuaDLL.lua_pop(l, 2);
            Type t;
            return name != null && typesByName.TryGetValue(name, out t) ? t : null;
        }

        /// <summary>Runs a chunk; returns its first result, or throws a LuaException with the error.</summary>
        public object doString(string chunk, string name = "chunk")
        {
            int top = LuaDLL.lua_gettop(L);
            int err = LuaObject.pushTry(L);
            try
            {
                if (LuaDLL.luaL_loadbuffer(L, chunk, name) != 0 || LuaDLL.lua_pcall(L, 0, 1, err) != 0)
                    throw new LuaException(LuaDLL.lua_tostring(L, -1));
                return LuaObject.toVar(L, -1);
            }
            finally
            {
                LuaDLL.lua_settop(L, top);
            }
        }

        public object doFile(string file)
        {
            return doString(File.ReadAllText(file), "@" + file);
        }

        public object this[string global]
        {
            get
            {
                LuaDLL.lua_getglobal(L, global);
                object o = LuaObject.toVar(L, -1);
                LuaDLL.lua_pop(L, 1);
                return o;
            }
            set
            {
                LuaObject.pushValue(L, value);
                LuaDLL.lua_setglobal(L, global);
            }
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            foreach (var d in delegates.Keys) d.dispose();
            s_States.Remove(L);
            LuaDLL.lua_close(L);
            if (main == this) main = null;
            L = IntPtr.Zero;
        }
    }

    /// <summary>Starts a Lua state, runs the list of bindings on it and runs scripts.</summary>
    public class LuaSvr : IDisposable
    {
        public LuaState luaState { get; private set; }

        public LuaSvr()
        {
            luaState = new LuaState();
        }

        public void init(IEnumerable<Action<IntPtr>> binds)
        {
            // The given binders run at once and in order on the state; SLua's own LuaSvr.init
            // collects the binders by itself and reports progress and completion through
            // callbacks.
            foreach (var bind in binds) bind(luaState.L);
        }

        /// <summary>Runs a script file; modules beside it can be required.</summary>
        public object start(string file)
        {
            var package = (LuaTable)luaState["package"];
            package["path"] = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), "?.lua") + ";" + package["path"];
            // The first result of the file itself is returned, and no global main function is
            // looked up or called afterwards as SLua's start does.
            return luaState.doFile(file);
        }

        public void Dispose()
        {
            luaState.Dispose();
        }
    }

    /// <summary>A handle on a Lua table, held in the registry while C# holds the handle.</summary>
    public class LuaTable
    {
        readonly LuaState state;
        readonly int reference;

        internal LuaTable(IntPtr l, int p)
        {
            state = LuaState.get(l);
            LuaDLL.lua_pushvalue(l, p);
            // This stub has no Dispose, so the registry reference taken here is held until the
            // state closes; SLua's LuaTable gives it back when disposed.
            reference = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
        }

        public void push(IntPtr l)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, reference);
        }

        public object this[string key]
        {
            get
            {
                IntPtr l = state.L;
                push(l);
                LuaDLL.lua_getfield(l, -1, key);
                object o = LuaObject.toVar(l, -1);
                LuaDLL.lua_pop(l, 2);
                return o;
            }
            set
            {
                IntPtr l = state.L;
                push(l);
                LuaObject.pushValue(l, value);
                LuaDLL.lua_setfield(l, -2, key);
                LuaDLL.lua_pop(l, 1);
            }
        }

        public object this[int index]
        {
            get
            {
                IntPtr l = state.L;
                push(l);
                LuaDLL.lua_rawgeti(l, -1, index);
                object o = LuaObject.toVar(l, -1);
                LuaDLL.lua_pop(l, 2);
                return o;
            }
        }

        /// <summary>Calls the function under key func with args; nothing when there is none.</summary>
        public object invoke(string func, params object[] args)
        {
            if (state.L == IntPtr.Zero) return null;
            var f = this[func] as LuaDelegate;
            return f != null ? f.call(args) : null;
        }

        public override bool Equals(object o)
        {
            var t = o as LuaTable;
            if (t == null || t.state != state) return false;
            push(state.L);
            t.push(state.L);
            bool same = LuaDLL.lua_rawequal(state.L, -1, -2) != 0;
            LuaDLL.lua_pop(state.L, 2);
            return same;
        }

        public override int GetHashCode() { return state.GetHashCode(); }
    }

    /// <summary>A Lua function held for C#: one per function, with one delegate per delegate type.</summary>
    public class LuaDelegate
    {
        readonly LuaState state;
        int reference;
        readonly Dictionary<Type, Delegate> byType = new Dictionary<Type, Delegate>();

        /// <summary>The delegate that SLua's own converters made for this function.</summary>
        public Delegate d;

        LuaDelegate(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        internal static LuaDelegate get(IntPtr l, int p)
        {
            LuaState s = LuaState.get(l);
            p = LuaDLL.lua_absindex(l, p);
            foreach (var d in s.delegates.Keys)
            {
                d.push(l);
                bool same = LuaDLL.lua_rawequal(l, -1, p) != 0;
                LuaDLL.lua_pop(l, 1);
                if (same) return d;
            }
            LuaDLL.lua_pushvalue(l, p);
            var ld = new LuaDelegate(s, LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX));
            s.delegates[ld] = true;
            return ld;
        }

        internal void push(IntPtr l)
        {
            LuaDLL.lua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, reference);
        }

        internal void dispose()
        {
            reference = 0;
        }

        /// <summary>Calls the function with the nargs values on top of the main state's stack, under
        /// the error handler at slot error. The results stay on the stack; an error is logged.</summary>
        public bool pcall(int nargs, int error)
        {
            IntPtr l = state.L;
            push(l);
            LuaDLL.lua_insert(l, -(nargs + 1));
            if (LuaDLL.lua_pcall(l, nargs, LuaDLL.LUA_MULTRET, error) != 0)
            {
                Debug.LogError(LuaDLL.lua_tostring(l, -1));
                return false;
            }
            return true;
        }

        /// <summary>Calls the function with args and returns its first result.</summary>
        public object call(params object[] args)
        {
            return call(args, typeof(object));
        }

        /// <summary>Calls the function with args and converts its first result to ret.</summary>
        public object call(object[] args, Type ret)
        {
            object result = ret.IsValueType && ret != typeof(void) ? Activator.CreateInstance(ret) : null;
            if (state.L == IntPtr.Zero || reference == 0) return result;
            IntPtr l = state.L;
            int top = LuaDLL.lua_gettop(l);
            int err = LuaObject.pushTry(l);
            foreach (object a in args) LuaObject.pushValue(l, a);
            if (pcall(args.Length, err) && ret != typeof(void) && LuaDLL.lua_gettop(l) > err)
            {
                try { result = LuaObject.checkVar(l, err + 1, ret); }
                catch (Exception e) { Debug.LogError(e.Message); }
            }
            LuaDLL.lua_settop(l, top);
            return result;
        }

        internal Delegate delegateOf(Type t)
        {
            Delegate del;
            if (byType.TryGetValue(t, out del)) return del;
            var invoke = t.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var args = Expression.NewArrayInit(typeof(object), ps.Select(p => (Expression)Expression.Convert(p, typeof(object))));
            Expression body = Expression.Call(Expression.Constant(this), typeof(LuaDelegate).GetMethod("call", new[] { typeof(object[]), typeof(Type) }), args, Expression.Constant(invoke.ReturnType, typeof(Type)));
            body = invoke.ReturnType == typeof(void) ? (Expression)Expression.Block(typeof(void), body) : Expression.Convert(body, invoke.ReturnType);
            del = Expression.Lambda(t, body, ps).Compile();
            byType[t] = del;
            return del;
        }
    }

    public static class LuaDelegation
    {
        /// <summary>Turns the function at slot p into a delegate of type T. Returns 0 for a function
        /// or nil, 1 for {"+=", f} and 2 for {"-=", f}.</summary>
        public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : class
        {
            int op = 0;
            var lt = (LuaTypes)LuaDLL.lua_type(l, p);
            if (lt == LuaTypes.LUA_TTABLE)
            {
                p = LuaDLL.lua_absindex(l, p);
                LuaDLL.lua_rawgeti(l, p, 1);
                string s = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_pop(l, 1);
                if (s == "+=") op = 1;
                else if (s == "-=") op = 2;
                else throw new LuaException("expect {\"+=\", f} or {\"-=\", f}");
                LuaDLL.lua_rawgeti(l, p, 2);
                try { LuaObject.checkType(l, -1, out ua); }
                finally { LuaDLL.lua_pop(l, 1); }
                return op;
            }
            LuaObject.checkType(l, p, out ua);
            return op;
        }
    }
}
