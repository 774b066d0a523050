/*
 * Exposes the static members of ZALBENO.ObjectPool to Lua through SLua callbacks: one overloaded
 * Instantiate entry point, plus a getter and setter for each static ListPoolT field. Every
 * callback uses the same stack convention. It pushes true first and then any result, so a Lua
 * caller receives a success flag followed by the value. Exceptions are caught and passed to error
 * so they do not cross the native callback boundary. reg must run against a Lua state before Lua
 * can reach any of these callbacks: it fills the type table and then builds the metatable whose
 * call runs constructor. The class keeps no fields of its own, so getters and setters read and
 * write the shared static fields of ZALBENO.ObjectPool, and a set from Lua is seen by all C# code
 * using that field.
 */
using SLua; using System; using System.Collections.Generic; using UnityEngine; [UnityEngine.Scripting.PreserveAttribute] public class Lua_ZALBENO_ObjectPool : LuaObject { public Lua_ZALBENO_ObjectPool() { } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int constructor(IntPtr l) { try { ZALBENO.ObjectPool o = new ZALBENO.ObjectPool(); pushValue(l, true); pushValue(l, o); return 2; } catch(Exception e) { return error(l, e); } } [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Instantiate_s(IntPtr l) {
        try {
            // argc counts every value Lua passed. The branches below choose an
            // ObjectPool.Instantiate overload from that count and, for most branches, from the
            // argument types, tested top to bottom so the first match wins.
            int argc = LuaDLL.lua_gettop(l);
            // SLua's matchType succeeds only when the number of arguments from index 1 equals the
            // number of listed types and each argument fits its type. With a single Object
            // argument, this branch calls the generic overload with T bound to UnityEngine.Object,
            // so the clone comes back typed as Object.
            if (matchType(l, argc, 1, typeof(UnityEngine.Object))) {
                UnityEngine.Object a1;
                checkType<UnityEngine.Object>(l, 1, out a1);
                // The result is pushed as a plain Object, so Lua receives whatever concrete Unity
                // object the pool returned for a1.
                UnityEngine.Object o = ZALBENO.ObjectPool.Instantiate<UnityEngine.Object>(a1);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (matchType(l, argc, 1, typeof(UnityEngine.Object))) {
                UnityEngine.Object a1;
                checkType<UnityEngine.Object>(l, 1, out a1);
                UnityEngine.Object o = ZALBENO.ObjectPool.Instantiate(a1);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (argc == 2) {
                UnityEngine.Object a1;
                checkType<UnityEngine.Object>(l, 1, out a1);
                UnityEngine.Transform a2;
                checkType<UnityEngine.Transform>(l, 2, out a2);
                UnityEngine.Object o = ZALBENO.ObjectPool.Instantiate<UnityEngine.Object>(a1, a2);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (matchType(l, argc, 1, typeof(UnityEngine.Object), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion))) {
                UnityEngine.Object a1;
                checkType<UnityEngine.Object>(l, 1, out a1);
                UnityEngine.Vector3 a2;
                // The Vector3 and Quaternion reads pick SLua's value-type checkType overloads by
                // the out parameter's type. The reference reads name their type explicitly
                // instead.
                checkType(l, 2, out a2);
                UnityEngine.Quaternion a3;
                checkType(l, 3, out a3);
                UnityEngine.Object o = ZALBENO.ObjectPool.Instantiate(a1, a2, a3);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (matchType(l, argc, 1, typeof(UnityEngine.GameObject), typeof(UnityEngine.Transform), typeof(bool))) {
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l, 1, out a1);
                UnityEngine.Transform a2;
                checkType<UnityEngine.Transform>(l, 2, out a2);
                System.Boolean a3;
                checkType(l, 3, out a3);
                UnityEngine.GameObject o = ZALBENO.ObjectPool.Instantiate(a1, a2, a3);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (argc == 4) {
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l, 1, out a1);
                UnityEngine.Vector3 a2;
                checkType(l, 2, out a2);
                UnityEngine.Quaternion a3;
                checkType(l, 3, out a3);
                UnityEngine.Transform a4;
                checkType<UnityEngine.Transform>(l, 4, out a4);
                UnityEngine.GameObject o = ZALBENO.ObjectPool.Instantiate(a1, a2, a3, a4);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            // Reached for zero arguments, more than four, or a one- or three-argument call whose
            // types match none of the tested lists. The false flag plus a message string keeps the
            // same two-value shape as the success path.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            // The caught exception goes to error, and its return value becomes the number of
            // results this callback reports to Lua.
            return error(l,e);
        }
    }
    
    [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_strListPool(IntPtr l) {
        try {
            
            // Each getter pushes true and then the field's current value, and returns 2. The
            // paired set_strListPool reads the new value from stack index 2, leaving index 1
            // unread, assigns it to the static field, and returns 1 with only the true flag.
            pushValue(l,true);
            // The field is read at call time, so a replacement made by a setter, from Lua or C#,
            // is what the next get returns.
            pushValue(l, ZALBENO.ObjectPool.strListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_strListPool(IntPtr l) { try { ZALBENO.ListPoolT<System.String> v; checkType<ZALBENO.ListPoolT<System.String>>(l, 2, out v); ZALBENO.ObjectPool.strListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_floatListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Same two-value shape as strListPool. set_floatListPool only assigns after
            // checkType<ListPoolT<Single>> succeeds, so a value of another type leaves the field
            // unchanged and reports through error.
            pushValue(l, ZALBENO.ObjectPool.floatListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_floatListPool(IntPtr l) { try { ZALBENO.ListPoolT<System.Single> v; checkType<ZALBENO.ListPoolT<System.Single>>(l, 2, out v); ZALBENO.ObjectPool.floatListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_vec2ListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Returns the ListPoolT<Vector2> instance itself. Lua code that takes lists from it
            // works on the same object C# code uses.
            pushValue(l, ZALBENO.ObjectPool.vec2ListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_vec2ListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Vector2> v; checkType<ZALBENO.ListPoolT<UnityEngine.Vector2>>(l, 2, out v); ZALBENO.ObjectPool.vec2ListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_vec3ListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // The vec3 pair follows the same rule. A set from Lua swaps the instance for every C#
            // caller of ObjectPool.vec3ListPool, not just for the script that made it.
            pushValue(l, ZALBENO.ObjectPool.vec3ListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_vec3ListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Vector3> v; checkType<ZALBENO.ListPoolT<UnityEngine.Vector3>>(l, 2, out v); ZALBENO.ObjectPool.vec3ListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_goListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Getter for the GameObject list pool. Its setter accepts only a
            // ListPoolT<GameObject>, checked before the assignment.
            pushValue(l, ZALBENO.ObjectPool.goListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_goListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.GameObject> v; checkType<ZALBENO.ListPoolT<UnityEngine.GameObject>>(l, 2, out v); ZALBENO.ObjectPool.goListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_clearableListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // The element type here is ZALBENO.IClearable, an interface, so the setter needs a
            // ListPoolT of exactly that interface type.
            pushValue(l, ZALBENO.ObjectPool.clearableListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_clearableListPool(IntPtr l) { try { ZALBENO.ListPoolT<ZALBENO.IClearable> v; checkType<ZALBENO.ListPoolT<ZALBENO.IClearable>>(l, 2, out v); ZALBENO.ObjectPool.clearableListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_showQualityListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pushes the ListPoolT<ZALBENO.ShowQuality> field. Its setter reads stack index 2 like
            // every other setter in this class.
            pushValue(l, ZALBENO.ObjectPool.showQualityListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_showQualityListPool(IntPtr l) { try { ZALBENO.ListPoolT<ZALBENO.ShowQuality> v; checkType<ZALBENO.ListPoolT<ZALBENO.ShowQuality>>(l, 2, out v); ZALBENO.ObjectPool.showQualityListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_spriteUserListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pool over the ZALBENO.ISpriteUser interface. The get and set shapes match the other
            // pairs, with two results on get and one on set.
            pushValue(l, ZALBENO.ObjectPool.spriteUserListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_spriteUserListPool(IntPtr l) { try { ZALBENO.ListPoolT<ZALBENO.ISpriteUser> v; checkType<ZALBENO.ListPoolT<ZALBENO.ISpriteUser>>(l, 2, out v); ZALBENO.ObjectPool.spriteUserListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_effectShakeListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // EffectShake is referenced without a namespace, unlike most element types here, so
            // its setter's checkType resolves it through the usings at the top of the file.
            pushValue(l, ZALBENO.ObjectPool.effectShakeListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_effectShakeListPool(IntPtr l) { try { ZALBENO.ListPoolT<EffectShake> v; checkType<ZALBENO.ListPoolT<EffectShake>>(l, 2, out v); ZALBENO.ObjectPool.effectShakeListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lodGroupListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Getter for the LODGroup list pool. A failed set leaves the previous pool in place
            // because the assignment follows the type check.
            pushValue(l, ZALBENO.ObjectPool.lodGroupListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_lodGroupListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.LODGroup> v; checkType<ZALBENO.ListPoolT<UnityEngine.LODGroup>>(l, 2, out v); ZALBENO.ObjectPool.lodGroupListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_meshFilterListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // MeshFilter pool getter, returning true and then the current instance.
            pushValue(l, ZALBENO.ObjectPool.meshFilterListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_meshFilterListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.MeshFilter> v; checkType<ZALBENO.ListPoolT<UnityEngine.MeshFilter>>(l, 2, out v); ZALBENO.ObjectPool.meshFilterListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_animatorListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Animator pool getter. Reads and writes go straight to ObjectPool.animatorListPool,
            // with no copy or caching in between.
            pushValue(l, ZALBENO.ObjectPool.animatorListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_animatorListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Animator> v; checkType<ZALBENO.ListPoolT<UnityEngine.Animator>>(l, 2, out v); ZALBENO.ObjectPool.animatorListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_uiBehaveListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // The element type is UnityEngine.EventSystems.UIBehaviour, the base type of uGUI
            // components. The setter still requires exactly ListPoolT<UIBehaviour>.
            pushValue(l, ZALBENO.ObjectPool.uiBehaveListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_uiBehaveListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.EventSystems.UIBehaviour> v; checkType<ZALBENO.ListPoolT<UnityEngine.EventSystems.UIBehaviour>>(l, 2, out v); ZALBENO.ObjectPool.uiBehaveListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_componentListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pool over UnityEngine.Component, a separate field from the narrower component pools
            // around it, so replacing this one does not touch them.
            pushValue(l, ZALBENO.ObjectPool.componentListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_componentListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Component> v; checkType<ZALBENO.ListPoolT<UnityEngine.Component>>(l, 2, out v); ZALBENO.ObjectPool.componentListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rendererListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Renderer pool getter. The mesh, skinned and trail renderer pools that follow are
            // separate static fields.
            pushValue(l, ZALBENO.ObjectPool.rendererListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_rendererListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Renderer> v; checkType<ZALBENO.ListPoolT<UnityEngine.Renderer>>(l, 2, out v); ZALBENO.ObjectPool.rendererListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_meshRendererListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // MeshRenderer pool getter, with the same two-result shape.
            pushValue(l, ZALBENO.ObjectPool.meshRendererListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_meshRendererListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.MeshRenderer> v; checkType<ZALBENO.ListPoolT<UnityEngine.MeshRenderer>>(l, 2, out v); ZALBENO.ObjectPool.meshRendererListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_skinnedMeshRendererListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // SkinnedMeshRenderer pool getter. Its setter checks ListPoolT<SkinnedMeshRenderer>
            // before it assigns.
            pushValue(l, ZALBENO.ObjectPool.skinnedMeshRendererListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_skinnedMeshRendererListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.SkinnedMeshRenderer> v; checkType<ZALBENO.ListPoolT<UnityEngine.SkinnedMeshRenderer>>(l, 2, out v); ZALBENO.ObjectPool.skinnedMeshRendererListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_trailRendererListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // TrailRenderer pool getter.
            pushValue(l, ZALBENO.ObjectPool.trailRendererListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_trailRendererListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.TrailRenderer> v; checkType<ZALBENO.ListPoolT<UnityEngine.TrailRenderer>>(l, 2, out v); ZALBENO.ObjectPool.trailRendererListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lineRendererListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // LineRenderer pool getter. As with every getter here, an exception in the push is
            // turned into an error return.
            pushValue(l, ZALBENO.ObjectPool.lineRendererListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_lineRendererListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.LineRenderer> v; checkType<ZALBENO.ListPoolT<UnityEngine.LineRenderer>>(l, 2, out v); ZALBENO.ObjectPool.lineRendererListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_particleSystemListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // ParticleSystem pool getter.
            pushValue(l, ZALBENO.ObjectPool.particleSystemListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_particleSystemListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.ParticleSystem> v; checkType<ZALBENO.ListPoolT<UnityEngine.ParticleSystem>>(l, 2, out v); ZALBENO.ObjectPool.particleSystemListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_colliderListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Collider pool getter. The mesh and box collider pools below are distinct fields.
            pushValue(l, ZALBENO.ObjectPool.colliderListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_colliderListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.Collider> v; checkType<ZALBENO.ListPoolT<UnityEngine.Collider>>(l, 2, out v); ZALBENO.ObjectPool.colliderListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_meshColliderListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // MeshCollider pool getter.
            pushValue(l, ZALBENO.ObjectPool.meshColliderListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_meshColliderListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.MeshCollider> v; checkType<ZALBENO.ListPoolT<UnityEngine.MeshCollider>>(l, 2, out v); ZALBENO.ObjectPool.meshColliderListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_boxColliderListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // BoxCollider pool getter.
            pushValue(l, ZALBENO.ObjectPool.boxColliderListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_boxColliderListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.BoxCollider> v; checkType<ZALBENO.ListPoolT<UnityEngine.BoxCollider>>(l, 2, out v); ZALBENO.ObjectPool.boxColliderListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_shadowListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pool over UnityEngine.UI.Shadow. The setter uses that exact generic type.
            pushValue(l, ZALBENO.ObjectPool.shadowListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_shadowListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.UI.Shadow> v; checkType<ZALBENO.ListPoolT<UnityEngine.UI.Shadow>>(l, 2, out v); ZALBENO.ObjectPool.shadowListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_labelListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // The element type is UnityEngine.UI.YLabel, used as it stands. Get returns true and
            // the pool, and set returns only true.
            pushValue(l, ZALBENO.ObjectPool.labelListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_labelListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.UI.YLabel> v; checkType<ZALBENO.ListPoolT<UnityEngine.UI.YLabel>>(l, 2, out v); ZALBENO.ObjectPool.labelListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_imageListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pool over UnityEngine.UI.YImage, with the same get and set shapes.
            pushValue(l, ZALBENO.ObjectPool.imageListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_imageListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.UI.YImage> v; checkType<ZALBENO.ListPoolT<UnityEngine.UI.YImage>>(l, 2, out v); ZALBENO.ObjectPool.imageListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_toggleListPool(IntPtr l) {
        try {
            
            pushValue(l,true);
            // Pool over UnityEngine.UI.YToggle. This is the last getter and setter pair that reg
            // registers.
            pushValue(l, ZALBENO.ObjectPool.toggleListPool);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    } [UnityEngine.Scripting.PreserveAttribute][MonoPInvokeCallback(typeof(LuaCSFunction))] static public int set_toggleListPool(IntPtr l) { try { ZALBENO.ListPoolT<UnityEngine.UI.YToggle> v; checkType<ZALBENO.ListPoolT<UnityEngine.UI.YToggle>>(l, 2, out v); ZALBENO.ObjectPool.toggleListPool = v; pushValue(l, true); return 1; } catch(Exception e) { return error(l, e); } } [UnityEngine.Scripting.PreserveAttribute]
        static public void reg(IntPtr l) {
        // getTypeTable opens the table under the full C# name. Every addMember below adds to it,
        // so they must run after this call and before createTypeMetatable.
        getTypeTable(l, "ZALBENO.ObjectPool");
        // Registered by delegate only. SLua takes the Lua name from the method name, and the _s
        // suffix marks it static, so Lua calls it as Instantiate on the type rather than on an
        // instance.
        addMember(l, Instantiate_s);
        // Each property line pairs a Lua-visible name with its getter and setter. The final false
        // marks it static, matching callbacks that never read an instance from the stack.
        addMember(l,"strListPool",get_strListPool,set_strListPool,false);
        addMember(l,"floatListPool",get_floatListPool,set_floatListPool,false);
        addMember(l,"vec2ListPool",get_vec2ListPool,set_vec2ListPool,false);
        addMember(l,"vec3ListPool",get_vec3ListPool,set_vec3ListPool,false);
        addMember(l,"goListPool",get_goListPool,set_goListPool,false);
        addMember(l,"clearableListPool",get_clearableListPool,set_clearableListPool,false);
        addMember(l,"showQualityListPool",get_showQualityListPool,set_showQualityListPool,false);
        addMember(l,"spriteUserListPool",get_spriteUserListPool,set_spriteUserListPool,false);
        // The string name must match what Lua scripts index. Renaming a C# field does not change
        // this key unless this line changes too.
        addMember(l,"effectShakeListPool",get_effectShakeListPool,set_effectShakeListPool,false);
        addMember(l,"lodGroupListPool",get_lodGroupListPool,set_lodGroupListPool,false);
        addMember(l,"meshFilterListPool",get_meshFilterListPool,set_meshFilterListPool,false);
        addMember(l,"animatorListPool",get_animatorListPool,set_animatorListPool,false);
        addMember(l,"uiBehaveListPool",get_uiBehaveListPool,set_uiBehaveListPool,false);
        addMember(l,"componentListPool",get_componentListPool,set_componentListPool,false);
        addMember(l,"rendererListPool",get_rendererListPool,set_rendererListPool,false);
        addMember(l,"meshRendererListPool",get_meshRendererListPool,set_meshRendererListPool,false);
        addMember(l,"skinnedMeshRendererListPool",get_skinnedMeshRendererListPool,set_skinnedMeshRendererListPool,false);
        addMember(l,"trailRendererListPool",get_trailRendererListPool,set_trailRendererListPool,false);
        addMember(l,"lineRendererListPool",get_lineRendererListPool,set_lineRendererListPool,false);
        addMember(l,"particleSystemListPool",get_particleSystemListPool,set_particleSystemListPool,false);
        addMember(l,"colliderListPool",get_colliderListPool,set_colliderListPool,false);
        addMember(l,"meshColliderListPool",get_meshColliderListPool,set_meshColliderListPool,false);
        addMember(l,"boxColliderListPool",get_boxColliderListPool,set_boxColliderListPool,false);
        addMember(l,"shadowListPool",get_shadowListPool,set_shadowListPool,false);
        addMember(l,"labelListPool",get_labelListPool,set_labelListPool,false);
        addMember(l,"imageListPool",get_imageListPool,set_imageListPool,false);
        // A new static pool field needs its own get_ and set_ callbacks above and a line here.
        // Without both, Lua cannot see it.
        addMember(l,"toggleListPool",get_toggleListPool,set_toggleListPool,false);
        // Closes the registration and ties the Lua type to ZALBENO.ObjectPool. Calling the type
        // from Lua runs constructor, which returns true plus a new instance even though every
        // member above is static.
        createTypeMetatable(l,constructor, typeof(ZALBENO.ObjectPool));
    }}
