// Stand-in for the IronPython 1.x runtime (see README.md): Python's dict, list and tuple.
using System;
using System.Collections;
using System.Collections.Generic;
using IronPython.Runtime.Operations;

namespace IronPython.Runtime
{
    /// <summary>Compares keys as Python does: 1 == 1L == 1.0, tuples by value.</summary>
    public sealed class PythonEqualityComparer : IEqualityComparer<object>
    {
        public static readonly PythonEqualityComparer Instance = new PythonEqualityComparer();
        public new bool Equals(object a, object b) { return Ops.EqualRetBool(a, b); }
        public int GetHashCode(object o) { return Ops.Hash(o); }
    }

    public class Dict : IEnumerable, IDictionary
    {
        internal readonly Dictionary<object, object> store;
        static readonly object NoneKey = new object();

        public Dict() { store = new Dictionary<object, object>(PythonEqualityComparer.Instance); }
        public Dict(int capacity) { store = new Dictionary<object, object>(capacity, PythonEqualityComparer.Instance); }

        static object K(object key) { return key ?? NoneKey; }
        static object U(object key) { return key == NoneKey ? null : key; }

        public object this[object key]
        {
            get { object v; if (store.TryGetValue(K(key), out v)) return v; throw Ops.KeyError(key); }
            set { lock (store) store[K(key)] = value; }
        }
        public bool TryGetValue(object key, out object value) { return store.TryGetValue(K(key), out value); }
        public bool ContainsKey(object key) { return store.ContainsKey(K(key)); }
        public bool Remove(object key) { lock (store) return store.Remove(K(key)); }
        public int Count { get { return store.Count; } }
        public List<object> KeyList() { lock (store) { var l = new List<object>(); foreach (object k in store.Keys) l.Add(U(k)); return l; } }
        public List<KeyValuePair<object, object>> Pairs()
        {
            lock (store) { var l = new List<KeyValuePair<object, object>>(); foreach (var p in store) l.Add(new KeyValuePair<object, object>(U(p.Key), p.Value)); return l; }
        }

        // Python methods
        public List keys() { return new List(KeyList()); }
        public List values() { var l = new List(); foreach (var p in Pairs()) l.Append(p.Value); return l; }
        public List items() { var l = new List(); foreach (var p in Pairs()) l.Append(new Tuple(p.Key, p.Value)); return l; }
        public PythonIterator iteritems() { return new PythonIterator(items().GetEnumerator()); }
        public PythonIterator itervalues() { return new PythonIterator(values().GetEnumerator()); }
        public PythonIterator iterkeys() { return new PythonIterator(KeyList().GetEnumerator()); }
        public bool has_key(object key) { return ContainsKey(key); }
        public object get(object key, object @default = null) { object v; return TryGetValue(key, out v) ? v : @default; }
        public object setdefault(object key, object @default = null) { object v; if (TryGetValue(key, out v)) return v; this[key] = @default; return @default; }
        public object pop(object key, object @default) { object v; if (TryGetValue(key, out v)) { Remove(key); return v; } return @default; }
        public object pop(object key) { object v = this[key]; Remove(key); return v; }
        public Tuple popitem() { var ps = Pairs(); if (ps.Count == 0) throw Ops.KeyError("popitem(): dictionary is empty"); Remove(ps[0].Key); return new Tuple(ps[0].Key, ps[0].Value); }
        public void update(object other) { foreach (var p in Ops.PairsOf(other)) this[p.Key] = p.Value; }
        public Dict copy() { Dict d = new Dict(); foreach (var p in Pairs()) d[p.Key] = p.Value; return d; }
        public void clear() { lock (store) store.Clear(); }

        public IEnumerator GetEnumerator() { return KeyList().GetEnumerator(); }
        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            var h = new Hashtable(); foreach (var p in Pairs()) if (p.Key != null) h[p.Key] = p.Value; return h.GetEnumerator();
        }
        // IDictionary, for .NET callers
        bool IDictionary.Contains(object key) { return ContainsKey(key); }
        public void Add(object key, object value) { this[key] = value; }
        void IDictionary.Clear() { clear(); }
        void IDictionary.Remove(object key) { Remove(key); }
        bool IDictionary.IsFixedSize { get { return false; } }
        bool IDictionary.IsReadOnly { get { return false; } }
        ICollection IDictionary.Keys { get { return KeyList(); } }
        ICollection IDictionary.Values { get { return values().Items; } }
        void ICollection.CopyTo(Array array, int index) { KeyList().ToArray().CopyTo(array, index); }
        object ICollection.SyncRoot { get { return store; } }
        bool ICollection.IsSynchronized { get { return false; } }
        public override string ToString() { return Ops.Repr(this); }
    }

    public class List : IList
    {
        internal readonly List<object> Items;
        public List() { Items = new List<object>(); }
        public List(IEnumerable<object> items) { Items = new List<object>(items); }

        public void Append(object item) { lock (Items) Items.Add(item); }
        public int Count { get { return Items.Count; } }
        public object this[int index] { get { return Items[index]; } set { Items[index] = value; } }
        public object[] ToArray() { lock (Items) return Items.ToArray(); }

        // Python methods
        public void append(object item) { Append(item); }
        public void extend(object seq) { foreach (object o in Ops.Iterate(seq)) Append(o); }
        public void insert(int index, object item) { lock (Items) { if (index < 0) index = Math.Max(0, index + Items.Count); Items.Insert(Math.Min(index, Items.Count), item); } }
        public void remove(object item) { lock (Items) { int i = index(item); Items.RemoveAt(i); } }
        public object pop() { return pop(-1); }
        public object pop(int index) { lock (Items) { if (Items.Count == 0) throw Ops.IndexError("pop from empty list"); if (index < 0) index += Items.Count; object o = Items[index]; Items.RemoveAt(index); return o; } }
        public int index(object item) { for (int i = 0; i < Items.Count; i++) if (Ops.EqualRetBool(Items[i], item)) return i; throw Ops.ValueError("list.index(x): x not in list"); }
        public int count(object item) { int n = 0; foreach (object o in ToArray()) if (Ops.EqualRetBool(o, item)) n++; return n; }
        public void reverse() { lock (Items) Items.Reverse(); }
        public void sort() { lock (Items) Ops.StableSort(Items, null, null, false); }
        public void sort(object cmp) { lock (Items) Ops.StableSort(Items, cmp, null, false); }

        public IEnumerator GetEnumerator() { return ((IEnumerable)ToArray()).GetEnumerator(); }
        int IList.Add(object value) { Append(value); return Count - 1; }
        bool IList.Contains(object value) { return Items.Contains(value); }
        void IList.Clear() { Items.Clear(); }
        int IList.IndexOf(object value) { return Items.IndexOf(value); }
        void IList.Insert(int i, object value) { Items.Insert(i, value); }
        void IList.Remove(object value) { Items.Remove(value); }
        void IList.RemoveAt(int i) { Items.RemoveAt(i); }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ToArray().CopyTo(array, index); }
        object ICollection.SyncRoot { get { return Items; } }
        bool ICollection.IsSynchronized { get { return false; } }
        public override string ToString() { return Ops.Repr(this); }
    }

    public class Tuple : IList
    {
        internal readonly object[] Items;
        public Tuple(params object[] items) { Items = items ?? new object[0]; }
        public int Count { get { return Items.Length; } }
        public object this[int index] { get { return Items[index]; } set { throw new NotSupportedException(); } }
        public int index(object item) { for (int i = 0; i < Items.Length; i++) if (Ops.EqualRetBool(Items[i], item)) return i; throw Ops.ValueError("tuple.index(x): x not in tuple"); }
        public int count(object item) { int n = 0; foreach (object o in Items) if (Ops.EqualRetBool(o, item)) n++; return n; }
        public override bool Equals(object obj) { return Ops.EqualRetBool(this, obj); }
        public override int GetHashCode() { return Ops.Hash(this); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        int IList.Add(object value) { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return Array.IndexOf(Items, value) >= 0; }
        void IList.Clear() { throw new NotSupportedException(); }
        int IList.IndexOf(object value) { return Array.IndexOf(Items, value); }
        void IList.Insert(int i, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int i) { throw new NotSupportedException(); }
        bool IList.IsFixedSize { get { return true; } }
        bool IList.IsReadOnly { get { return true; } }
        void ICollection.CopyTo(Array array, int index) { Items.CopyTo(array, index); }
        object ICollection.SyncRoot { get { return Items; } }
        bool ICollection.IsSynchronized { get { return false; } }
        public override string ToString() { return Ops.Repr(this); }
    }
}
