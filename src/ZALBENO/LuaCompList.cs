using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// 因为SLua不支持List，封装一下
    /// </summary>
    public class LuaCompList
    {
        /// <summary>
        /// Filled by C# through Add; Lua reads it through Size and At.
        /// </summary>
        private List<System.Object> mList;

        internal LuaCompList()
        {
            mList = new List<System.Object>();
        }

        internal void Add(System.Object item)
        {
            mList.Add(item);
        }

        public int Size() {return mList.Count;}

        public System.Object At(int pos)
        {
            // An index out of range returns null instead of throwing, so Lua gets nil.
            if (pos < 0 || pos >= mList.Count ) return null;
            return mList[pos];
        }        
    }
}
