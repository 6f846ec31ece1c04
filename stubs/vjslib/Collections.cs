// Stands in for the Visual J# runtime library (vjslib): the java.util collections.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace java.util
{
	public interface Iterator : System.Collections.IEnumerator
	{
		bool hasNext();
		object next();
		void remove();
	}

	public interface ListIterator : Iterator { }

	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}

	public interface Comparator { int compare(object o1, object o2); }

	public interface Collection
	{
		int size();
		bool isEmpty();
		bool contains(object o);
		bool add(object o);
		bool addAll(Collection c);
		void clear();
		Iterator iterator();
		object[] toArray();
		object[] toArray(object[] a);
	}

	public interface List : Collection
	{
		object get(int index);
		void add(int index, object o);
		object remove(int index);
		int indexOf(object o);
		ListIterator listIterator();
	}

	public interface Set : Collection { }

	public interface Map
	{
		object put(object key, object value);
		object get(object key);
		bool containsKey(object key);
		object remove(object key);
		void clear();
		int size();
		bool isEmpty();
		Set keySet();
		Collection values();
		Set entrySet();

		public interface Entry
		{
			object getKey();
			object getValue();
		}
	}

	/// <summary>Java's iteration protocol, also usable as an IEnumerator.</summary>
	internal abstract class IteratorBase : ListIterator, Enumeration
	{
		private object current;

		public abstract bool hasNext();
		public abstract object next();
		public abstract void remove();
		public bool hasMoreElements() => hasNext();
		public object nextElement() => next();
		public bool MoveNext() { if (!hasNext()) return false; current = next(); return true; }
		public object Current => current;
		public void Reset() => throw new NotSupportedException();
	}

	/// <summary>Iterates a copy; remove() hands the last element's index in the copy to the owner.</summary>
	internal sealed class SnapshotIterator : IteratorBase
	{
		private readonly object[] items;
		private readonly Action<int> remover;
		private int cursor, last = -1;

		internal SnapshotIterator(object[] items, Action<int> remover) { this.items = items; this.remover = remover; }

		internal static SnapshotIterator Over(object[] items, Action<object> removeItem) => new SnapshotIterator(items, i => removeItem(items[i]));

		public override bool hasNext() => cursor < items.Length;

		public override object next()
		{
			if (cursor >= items.Length) throw new NoSuchElementException();
			last = cursor;
			return items[cursor++];
		}

		public override void remove()
		{
			if (last < 0) throw new java.lang.IllegalStateException();
			if (remover == null) throw new java.lang.UnsupportedOperationException();
			remover(last);
			last = -1;
		}
	}

	internal static class Capacity
	{
		internal static void Check(int n) { if (n < 0) throw new java.lang.IllegalArgumentException("Illegal Capacity: " + n); }
	}

	internal static class Order
	{
		/// <summary>Java's natural ordering: Comparable.compareTo, String by UTF-16 units.</summary>
		internal static int Natural(object a, object b)
		{
			if (a is java.lang.Comparable c) return c.compareTo(b);
			if (a is string s) return com.ms.vjsharp.lang.StringImpl.compareTo(s, (string)b);
			if (a is IComparable i) return i.CompareTo(b);
			if (a == null || b == null) throw new java.lang.NullPointerException();
			throw new java.lang.ClassCastException(a.GetType().FullName);
		}

		internal static Comparison<object> Of(Comparator c) => c == null ? Natural : c.compare;

		/// <summary>A stable sort (OrderBy keeps equal elements in order), as Java's merge sort.</summary>
		internal static object[] Stable(IEnumerable<object> items, Comparator c) => items.OrderBy(x => x, Comparer<object>.Create(Of(c))).ToArray();

		internal static string Text(object o, object self) => o == self ? "(this Collection)" : o == null ? "null" : o.ToString();
	}

	[Serializable]
	public abstract class AbstractCollection : Collection
	{
		public abstract int size();
		public abstract Iterator iterator();

		public virtual bool isEmpty() => size() == 0;
		public virtual bool add(object o) => throw new java.lang.UnsupportedOperationException();

		public virtual bool contains(object o)
		{
			for (Iterator i = iterator(); i.hasNext();) if (Equals(o, i.next())) return true;
			return false;
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			foreach (object o in c.toArray()) changed |= add(o);
			return changed;
		}

		public virtual void clear()
		{
			for (Iterator i = iterator(); i.hasNext();) { i.next(); i.remove(); }
		}

		public virtual object[] toArray()
		{
			List<object> r = new List<object>();
			for (Iterator i = iterator(); i.hasNext();) r.Add(i.next());
			return r.ToArray();
		}

		/// <summary>Fills an array of the given array's element type, as Java does.</summary>
		public virtual object[] toArray(object[] a)
		{
			object[] items = toArray();
			if (a.Length < items.Length) a = (object[])Array.CreateInstance(a.GetType().GetElementType(), items.Length);
			Array.Copy(items, a, items.Length);
			if (a.Length > items.Length) a[items.Length] = null;
			return a;
		}

		public override string ToString() => "[" + string.Join(", ", toArray().Select(o => Order.Text(o, this))) + "]";
	}

	/// <summary>Lists held in a .NET list; a read-only view shares it.</summary>
	[Serializable]
	public abstract class AbstractList : AbstractCollection, List
	{
		internal readonly List<object> items;
		private readonly bool readOnly;

		protected AbstractList() { items = new List<object>(); }
		internal AbstractList(List<object> shared, bool readOnly) { items = shared; this.readOnly = readOnly; }

		private List<object> W { get { if (readOnly) throw new java.lang.UnsupportedOperationException(); return items; } }

		private void Check(int index, int limit)
		{
			if (index < 0 || index >= limit) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
		}

		public override int size() => items.Count;
		public virtual object get(int index) { Check(index, items.Count); return items[index]; }
		public override bool add(object o) { W.Add(o); return true; }
		public virtual void add(int index, object o) { Check(index, items.Count + 1); W.Insert(index, o); }
		public virtual object remove(int index) { Check(index, items.Count); object o = items[index]; W.RemoveAt(index); return o; }

		/// <summary>Removes the first element equal to o (declared beside remove(int) so an int still picks that one).</summary>
		public virtual bool remove(object o)
		{
			int i = indexOf(o);
			if (i < 0) return false;
			W.RemoveAt(i);
			return true;
		}
		public virtual int indexOf(object o) => items.FindIndex(x => Equals(o, x));
		public override bool contains(object o) => indexOf(o) >= 0;
		public override void clear() => W.Clear();
		public override object[] toArray() => items.ToArray();
		public override bool addAll(Collection c) { object[] a = c.toArray(); W.AddRange(a); return a.Length > 0; }
		public override Iterator iterator() => new Itr(this);
		public virtual ListIterator listIterator() => new Itr(this);

		/// <summary>
		/// Only another AbstractList can compare equal here, and any other List gives false. Java's
		/// AbstractList.equals accepts any java.util.List with equal elements in the same order.
		/// </summary>
		public override bool Equals(object o) => o is AbstractList l && l.items.SequenceEqual(items, Comparer.Instance);

		public override int GetHashCode()
		{
			int h = 1;
			foreach (object o in items) h = unchecked(31 * h + (o == null ? 0 : o.GetHashCode()));
			return h;
		}

		private sealed class Comparer : IEqualityComparer<object>
		{
			internal static readonly Comparer Instance = new Comparer();
			bool IEqualityComparer<object>.Equals(object a, object b) => Equals(a, b);
			public int GetHashCode(object o) => o == null ? 0 : o.GetHashCode();
		}

		private sealed class Itr : IteratorBase
		{
			private readonly AbstractList list;
			private int cursor, last = -1;

			internal Itr(AbstractList list) { this.list = list; }

			public override bool hasNext() => cursor < list.items.Count;

			/// <summary>
			/// The iterator reads the live list with no modification count, so a change made to the
			/// list during iteration by anything other than this iterator's own remove() throws
			/// nothing. Java's ArrayList iterator is fail-fast and throws
			/// ConcurrentModificationException at the next step.
			/// </summary>
			public override object next()
			{
				if (cursor >= list.items.Count) throw new NoSuchElementException();
				last = cursor;
				return list.items[cursor++];
			}

			public override void remove()
			{
				if (last < 0) throw new java.lang.IllegalStateException();
				list.remove(last);
				cursor = last;
				last = -1;
			}
		}
	}

	[Serializable]
	public class ArrayList : AbstractList
	{
		public ArrayList() { }
		public ArrayList(Collection c) { items.AddRange(c.toArray()); }
		internal ArrayList(List<object> shared, bool readOnly) : base(shared, readOnly) { }
	}

	/// <summary>
	/// No method here takes a lock, unlike Java's Vector, whose public methods are synchronized.
	/// </summary>
	[Serializable]
	public class Vector : AbstractList
	{
		public Vector() { }
		public Vector(int capacity) { Capacity.Check(capacity); items.Capacity = capacity; }

		public virtual object elementAt(int index) => get(index);
	}

	[Serializable]
	public class LinkedList : AbstractList
	{
		public virtual void addFirst(object o) => add(0, o);

		public virtual object removeLast()
		{
			if (items.Count == 0) throw new NoSuchElementException();
			return remove(items.Count - 1);
		}
	}

	[Serializable]
	public abstract class AbstractSet : AbstractCollection, Set
	{
		public override bool Equals(object o) => o is Set s && s.size() == size() && s.toArray().All(contains);
		public override int GetHashCode() { int h = 0; foreach (object o in toArray()) h = unchecked(h + (o?.GetHashCode() ?? 0)); return h; }
	}

	[Serializable]
	public class HashSet : AbstractSet
	{
		private readonly HashSet<object> set = new HashSet<object>();

		public HashSet() { }
		public HashSet(int capacity) { Capacity.Check(capacity); }
		public HashSet(Collection c) { addAll(c); }

		public override int size() => set.Count;
		public override bool add(object o) => set.Add(o);
		public override bool contains(object o) => set.Contains(o);
		public override void clear() => set.Clear();
		public override object[] toArray() => set.ToArray();
		/// <summary>
		/// The iterator walks a copy taken at this call, so adding to or removing from the set
		/// during iteration neither shows up nor throws. Java's HashSet iterator is fail-fast and
		/// throws ConcurrentModificationException.
		/// </summary>
		public override Iterator iterator() => SnapshotIterator.Over(set.ToArray(), o => set.Remove(o));
	}

	/// <summary>A set kept in order by compareTo or a Comparator; elements comparing 0 are one.</summary>
	[Serializable]
	public class TreeSet : AbstractSet
	{
		private readonly List<object> items = new List<object>();
		private readonly Comparator comparator;

		public TreeSet() { }
		public TreeSet(Comparator comparator) { this.comparator = comparator; }

		/// <summary>Compares the new element against the held ones, as Java's TreeMap does.</summary>
		private int Find(object o)
		{
			Comparison<object> c = Order.Of(comparator);
			if (o == null && comparator == null) throw new java.lang.NullPointerException();
			int lo = 0, hi = items.Count - 1;
			while (lo <= hi)
			{
				int mid = (lo + hi) >> 1, r = c(o, items[mid]);
				if (r < 0) hi = mid - 1; else if (r > 0) lo = mid + 1; else return mid;
			}
			return -(lo + 1);
		}

		public override int size() => items.Count;
		public override bool contains(object o) => Find(o) >= 0;
		public override void clear() => items.Clear();
		public override object[] toArray() => items.ToArray();

		public override bool add(object o)
		{
			int i = Find(o);
			if (i >= 0) return false;
			items.Insert(-(i + 1), o);
			return true;
		}

		public override Iterator iterator() => SnapshotIterator.Over(items.ToArray(), o => items.RemoveAt(items.FindIndex(x => ReferenceEquals(x, o))));
	}

	/// <summary>Maps held in a .NET dictionary (null keys through a marker); a read-only view shares it.</summary>
	[Serializable]
	public abstract class AbstractMap : Map
	{
		[Serializable] private sealed class NullKey { internal static readonly NullKey Value = new NullKey(); }

		internal readonly Dictionary<object, object> map;
		private readonly bool readOnly, nullsAllowed;

		protected AbstractMap(bool nullsAllowed) { map = new Dictionary<object, object>(); this.nullsAllowed = nullsAllowed; }
		internal AbstractMap(AbstractMap shared) { map = shared.map; nullsAllowed = shared.nullsAllowed; readOnly = true; }

		private static object In(object k) => k ?? NullKey.Value;
		private static object Out(object k) => k is NullKey ? null : k;
		private Dictionary<object, object> W { get { if (readOnly) throw new java.lang.UnsupportedOperationException(); return map; } }

		public virtual object put(object key, object value)
		{
			if (!nullsAllowed && (key == null || value == null)) throw new java.lang.NullPointerException();
			W.TryGetValue(In(key), out object old);
			map[In(key)] = value;
			return old;
		}

		public virtual object get(object key) { if (key == null && !nullsAllowed) throw new java.lang.NullPointerException(); map.TryGetValue(In(key), out object v); return v; }
		public virtual bool containsKey(object key) { if (key == null && !nullsAllowed) throw new java.lang.NullPointerException(); return map.ContainsKey(In(key)); }

		/// <summary>
		/// A null key on a map built without nulls simply gives null here. Java's
		/// Hashtable.remove(null) throws NullPointerException.
		/// </summary>
		public virtual object remove(object key)
		{
			if (!W.TryGetValue(In(key), out object old)) return null;
			map.Remove(In(key));
			return old;
		}

		public virtual void clear() => W.Clear();
		public virtual int size() => map.Count;
		public virtual bool isEmpty() => map.Count == 0;
		public virtual Set keySet() => new View(this, 0);
		public virtual Collection values() => new View(this, 1);
		public virtual Set entrySet() => new View(this, 2);

		/// <summary>
		/// Only another AbstractMap can compare equal here. Java's AbstractMap.equals accepts any
		/// Map with the same mappings.
		/// </summary>
		public override bool Equals(object o)
		{
			if (!(o is AbstractMap m) || m.map.Count != map.Count) return false;
			foreach (KeyValuePair<object, object> e in map)
				if (!m.map.TryGetValue(e.Key, out object v) || !Equals(v, e.Value)) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int h = 0;
			foreach (KeyValuePair<object, object> e in map) h += (Out(e.Key)?.GetHashCode() ?? 0) ^ (e.Value?.GetHashCode() ?? 0);
			return h;
		}

		/// <summary>
		/// A map that holds itself prints "(this Collection)" here, where Java's
		/// AbstractMap.toString prints "(this Map)".
		/// </summary>
		public override string ToString() => "{" + string.Join(", ", map.Select(e => Order.Text(Out(e.Key), this) + "=" + Order.Text(e.Value, this))) + "}";

		/// <summary>keySet (0), values (1) and entrySet (2): live views; their iterators remove from the map.</summary>
		private sealed class View : AbstractSet
		{
			private readonly AbstractMap owner;
			private readonly int kind;

			internal View(AbstractMap owner, int kind) { this.owner = owner; this.kind = kind; }

			public override int size() => owner.map.Count;
			public override void clear() => owner.clear();

			public override bool contains(object o) =>
				kind == 0 ? owner.map.ContainsKey(In(o)) : kind == 1 ? owner.map.Values.Any(v => Equals(o, v)) : base.contains(o);

			public override object[] toArray() => owner.map.Select(Item).ToArray();

			private object Item(KeyValuePair<object, object> e) => kind == 0 ? Out(e.Key) : kind == 1 ? e.Value : new MapEntry(Out(e.Key), e.Value);

			public override Iterator iterator()
			{
				KeyValuePair<object, object>[] pairs = owner.map.ToArray();
				return new SnapshotIterator(pairs.Select(Item).ToArray(), i => owner.remove(Out(pairs[i].Key)));
			}
		}
	}

	[Serializable]
	internal sealed class MapEntry : Map.Entry
	{
		private readonly object key, value;

		internal MapEntry(object key, object value) { this.key = key; this.value = value; }

		public object getKey() => key;
		public object getValue() => value;
		public override bool Equals(object o) => o is Map.Entry e && Equals(key, e.getKey()) && Equals(value, e.getValue());
		public override int GetHashCode() => (key?.GetHashCode() ?? 0) ^ (value?.GetHashCode() ?? 0);
		public override string ToString() => key + "=" + value;
	}

	[Serializable]
	public class HashMap : AbstractMap
	{
		public HashMap() : base(true) { }
		public HashMap(int capacity) : base(true) { Capacity.Check(capacity); }
		public HashMap(Map m) : base(true) { foreach (Map.Entry e in m.entrySet().toArray()) put(e.getKey(), e.getValue()); }
		internal HashMap(AbstractMap shared) : base(shared) { }
	}

	/// <summary>java.util.Hashtable: no null keys or values.</summary>
	[Serializable]
	public class Hashtable : AbstractMap
	{
		public Hashtable() : base(false) { }
		public Hashtable(int capacity, float loadFactor) : base(false)
		{
			Capacity.Check(capacity);
			if (loadFactor <= 0 || float.IsNaN(loadFactor)) throw new java.lang.IllegalArgumentException("Illegal Load: " + loadFactor);
		}

		public virtual Enumeration keys() => (Enumeration)keySet().iterator();
		public virtual Enumeration elements() => (Enumeration)values().iterator();
	}

	public static class Arrays
	{
		/// <summary>
		/// The list is a resizable copy, so writes never reach the array and add() succeeds. Java
		/// returns a fixed-size list backed by the array, where set() writes through and add()
		/// throws UnsupportedOperationException.
		/// </summary>
		public static List asList(object[] a) { ArrayList l = new ArrayList(); l.items.AddRange(a); return l; }
		public static void sort(int[] a) => Array.Sort(a);
		public static void sort(object[] a) => sort(a, null);
		public static void sort(object[] a, Comparator c) => Order.Stable(a, c).CopyTo(a, 0);
	}

	public static class Collections
	{
		/// <summary>Stable, as Java's merge sort.</summary>
		public static void sort(List list, Comparator c)
		{
			object[] sorted = Order.Stable(list.toArray(), c);
			if (list is AbstractList l) { l.items.Clear(); l.items.AddRange(sorted); return; }
			list.clear();
			foreach (object o in sorted) list.add(o);
		}

		/// <summary>Index of the key, or -(insertion point) - 1.</summary>
		public static int binarySearch(List list, object key, Comparator c)
		{
			Comparison<object> cmp = Order.Of(c);
			int lo = 0, hi = list.size() - 1;
			while (lo <= hi)
			{
				int mid = (int)((uint)(lo + hi) >> 1), r = cmp(list.get(mid), key);
				if (r < 0) lo = mid + 1; else if (r > 0) hi = mid - 1; else return mid;
			}
			return -(lo + 1);
		}

		public static Set synchronizedSet(Set s) => new SyncSet(s);
		public static Map synchronizedMap(Map m) => new SyncMap(m);

		/// <summary>
		/// Only an AbstractMap or AbstractList is accepted, and any other implementation fails the
		/// cast with InvalidCastException. Java wraps any Map or List.
		/// </summary>
		public static Map unmodifiableMap(Map m) => new HashMap((AbstractMap)m);
		public static List unmodifiableList(List l) => new ArrayList(((AbstractList)l).items, true);

		/// <summary>Each call under one lock, as Java's wrapper; iterating still needs the caller's own lock.</summary>
		[Serializable]
		private sealed class SyncSet : Set
		{
			private readonly Set s;

			internal SyncSet(Set s) { this.s = s; }

			public int size() { lock (this) return s.size(); }
			public bool isEmpty() { lock (this) return s.isEmpty(); }
			public bool contains(object o) { lock (this) return s.contains(o); }
			public bool add(object o) { lock (this) return s.add(o); }
			public bool addAll(Collection c) { lock (this) return s.addAll(c); }
			public void clear() { lock (this) s.clear(); }
			public Iterator iterator() => s.iterator();
			public object[] toArray() { lock (this) return s.toArray(); }
			public object[] toArray(object[] a) { lock (this) return s.toArray(a); }
			public override bool Equals(object o) { lock (this) return s.Equals(o); }
			public override int GetHashCode() { lock (this) return s.GetHashCode(); }
			public override string ToString() { lock (this) return s.ToString(); }
		}

		[Serializable]
		private sealed class SyncMap : Map
		{
			private readonly Map m;

			internal SyncMap(Map m) { this.m = m; }

			public object put(object key, object value) { lock (this) return m.put(key, value); }
			public object get(object key) { lock (this) return m.get(key); }
			public bool containsKey(object key) { lock (this) return m.containsKey(key); }
			public object remove(object key) { lock (this) return m.remove(key); }
			public void clear() { lock (this) m.clear(); }
			public int size() { lock (this) return m.size(); }
			public bool isEmpty() { lock (this) return m.isEmpty(); }
			/// <summary>
			/// The views come back unwrapped, so using them takes no lock. Java's synchronizedMap
			/// returns views that synchronize on the same mutex.
			/// </summary>
			public Set keySet() => m.keySet();
			public Collection values() => m.values();
			public Set entrySet() => m.entrySet();
			public override bool Equals(object o) { lock (this) return m.Equals(o); }
			public override int GetHashCode() { lock (this) return m.GetHashCode(); }
			public override string ToString() { lock (this) return m.ToString(); }
		}
	}
}
