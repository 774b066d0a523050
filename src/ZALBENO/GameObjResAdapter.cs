using System;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Loads the GameObject asset that an id names and hands it to a callback, unless the load
    /// is let go first.
    /// </summary>
    public class GameObjResAdapter : IGameObjResAcceptor
    {
        Action<UnityEngine.Object, ResID> _Callback;
        GameObject _Res;

        public static GameObjResAdapter Fetch(ResID id, Action<UnityEngine.Object, ResID> callback)
        {
            var adapter = new GameObjResAdapter { _Callback = callback };
            if (!id.isZero)
                adapter.AcceptGameObjRes(ResLoader.Load<GameObject>(id), id);
            return adapter;
        }

        /// <summary>
        /// Stops a load that has not called back yet and lets the asset go.
        /// </summary>
        public static GameObjResAdapter Gabage(GameObjResAdapter adapter)
        {
            if (adapter != null)
            {
                adapter._Callback = null;
                adapter._Res = null;
            }
            return null;
        }

        public void AcceptGameObjRes(GameObject res, ResID id)
        {
            if (_Callback == null)
                return;
            _Res = res;
            var callback = _Callback;
            _Callback = null;
            callback(res, id);
        }
    }
}
