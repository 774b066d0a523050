/*
 * Wraps a uint resource number in a serializable struct, so the engine stores it in _Id. Zero
 * marks no resource, and Window.PlaySound skips zero ids. Equality, hashing and text all use only
 * that number.
 */
using System;

namespace ZALBENO
{
    /// <summary>
    /// The game's resource id: the number that names a resource.
    /// </summary>
    [Serializable]
    public struct ResID
    {
        [UnityEngine.SerializeField] uint _Id;

        public ResID(uint id)
        {
            _Id = id;
        }

        public uint id { get { return _Id; } }
        public bool isZero { get { return _Id == 0; } }

        public override bool Equals(object obj) { return obj is ResID && ((ResID)obj)._Id == _Id; }
        public override int GetHashCode() { return (int)_Id; }
        public override string ToString() { return _Id.ToString(); }

        public static bool operator ==(ResID a, ResID b) { return a._Id == b._Id; }
        public static bool operator !=(ResID a, ResID b) { return a._Id != b._Id; }
    }
}
