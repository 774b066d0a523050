using System.Collections.Generic;

namespace ZALBENO
{
    /// <summary>
    /// A pool of lists: Get hands out an empty list, reusing a released one when there is one.
    /// </summary>
    public class ListPoolT<T>
    {
        Stack<List<T>> _Free = new Stack<List<T>>();

        public List<T> Get()
        {
            return _Free.Count > 0 ? _Free.Pop() : new List<T>();
        }

        public void Release(List<T> list)
        {
            list.Clear();
            _Free.Push(list);
        }
    }
}
