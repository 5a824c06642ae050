/*
 * Supplies the persistent collections the records and tests build on: an insertion-ordered array
 * map, a vector, a hash set, a seq over arrays, and static helpers for map equality and hashing.
 * PersistentArrayMap keeps keys and values alternately in one array. An assoc, or a without that
 * removes a key, builds a new array and keeps the old metadata. RecordEnumerable lists a record's
 * field entries, read through its own valAt, before its extra entries.
 * ImmutableDictionaryEnumerator adapts the entry enumeration of any IPersistentMap to
 * IDictionaryEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace clojure.lang
{
   public sealed class MapEntry : IMapEntry
   {
      readonly object k, v;
      public MapEntry(object key, object val) { k = key; v = val; }
      public object key() { return k; }
      public object val() { return v; }
   }

   /// <summary>A seq over an array; create gives null for an empty one.</summary>
   public sealed class ArraySeq : ISeq
   {
      readonly object[] array;
      readonly int i;
      ArraySeq(object[] array, int i) { this.array = array; this.i = i; }
      /// <summary>
      /// Returning null for an empty array keeps the ISeq rule that an empty seq is null. As a
      /// result, PersistentArrayMap.seq and RT's keys and vals yield null for an empty map.
      /// </summary>
      public static ArraySeq create(object[] array) { return array.Length == 0 ? null : new ArraySeq(array, 0); }
      public object first() { return array[i]; }
      /// <summary>
      /// Each step allocates a new seq over the same array, so the array is shared and must not
      /// change afterwards. Stepping past the last element gives null.
      /// </summary>
      public ISeq next() { return i + 1 < array.Length ? new ArraySeq(array, i + 1) : null; }
   }

   /// <summary>RT.vector's vector: equal to another with equal items.</summary>
   public sealed class PersistentVector : AFn, IPersistentVector
   {
      internal readonly object[] items;
      internal PersistentVector(object[] items) { this.items = items; }
      public int count() { return items.Length; }
      public object nth(int i) { return items[i]; }
      public override bool Equals(object o) { return o is PersistentVector v && items.SequenceEqual(v.items); }
      /// <summary>
      /// The hash depends on order. For items [a, b] it is 31*(31*1 + hash a) + hash b, wrapping on
      /// overflow, so vectors that are Equals also hash alike.
      /// </summary>
      public override int GetHashCode() { return items.Aggregate(1, (h, o) => unchecked(31 * h + Util.hash(o))); }
   }

   /// <summary>A set of distinct items, equal to another holding the same items.</summary>
   public sealed class PersistentHashSet : AFn, ICollection
   {
      readonly HashSet<object> items;
      PersistentHashSet(HashSet<object> items) { this.items = items; }
      /// <summary>
      /// Duplicates collapse under HashSet's default equality. For example, create("n", null, "p",
      /// "f", 1, "n") holds five items.
      /// </summary>
      public static PersistentHashSet create(params object[] items) { return new PersistentHashSet(new HashSet<object>(items)); }
      public bool contains(object key) { return items.Contains(key); }
      public int Count { get { return items.Count; } }
      public bool IsSynchronized { get { return true; } }
      public object SyncRoot { get { return this; } }
      public void CopyTo(Array a, int i) { foreach (var o in items) a.SetValue(o, i++); }
      public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
      public override bool Equals(object o) { return o is PersistentHashSet s && items.SetEquals(s.items); }
      /// <summary>
      /// Summing the item hashes ignores order, which matches the order-free Equals built on
      /// SetEquals.
      /// </summary>
      public override int GetHashCode() { return items.Aggregate(0, (h, o) => unchecked(h + Util.hash(o))); }
   }

   /// <summary>An immutable map that keeps its keys in insertion order.</summary>
   public sealed class PersistentArrayMap : IPersistentMap, IObj
   {
      /// <summary>
      /// The shared empty map has null metadata. empty() returns it, so emptying any array map
      /// drops that map's metadata.
      /// </summary>
      public static readonly PersistentArrayMap EMPTY = new PersistentArrayMap(null, new object[0]);
      readonly IPersistentMap _meta;
      readonly object[] array;
      PersistentArrayMap(IPersistentMap meta, object[] array) { _meta = meta; this.array = array; }

      /// <summary>
      /// Searches the even slots linearly with Util.equiv. Keyword does not override Equals, so an
      /// interned keyword and a symbol of the same name are different keys.
      /// </summary>
      int indexOf(object key) { for (var i = 0; i < array.Length; i += 2) if (Util.equiv(array[i], key)) return i; return -1; }
      IEnumerable<IMapEntry> entries() { for (var i = 0; i < array.Length; i += 2) yield return new MapEntry(array[i], array[i + 1]); }

      /// <summary>An equal key keeps its place; a new key goes last.</summary>
      public IPersistentMap assoc(object key, object val)
      {
         var i = indexOf(key);
         var a = array;
         // For a new key, Array.Resize copies the entries into an array two slots longer and puts
         // the key in the first new slot. For an existing key, the array is cloned so the old map
         // stays unchanged. Example: assoc(:b, 2) on [:a 1] gives [:a 1 :b 2], and assoc(:a, 3) on
         // that gives [:a 3 :b 2].
         if (i < 0) { i = a.Length; Array.Resize(ref a, i + 2); a[i] = key; } else a = (object[])a.Clone();
         a[i + 1] = val;
         return new PersistentArrayMap(_meta, a);
      }

      public IPersistentMap assocEx(object key, object val) { if (containsKey(key)) throw new Exception("Key already present"); return assoc(key, val); }
      public IPersistentMap without(object key)
      {
         var i = indexOf(key);
         // A missing key returns this same instance. Otherwise the key and its value are spliced
         // out of the array, and the remaining keys keep their order.
         if (i < 0) return this;
         return new PersistentArrayMap(_meta, array.Take(i).Concat(array.Skip(i + 2)).ToArray());
      }

      public object valAt(object key) { return valAt(key, null); }
      public object valAt(object key, object notFound) { var i = indexOf(key); return i < 0 ? notFound : array[i + 1]; }
      public bool containsKey(object key) { return indexOf(key) >= 0; }
      public IMapEntry entryAt(object key) { var i = indexOf(key); return i < 0 ? null : new MapEntry(array[i], array[i + 1]); }
      public int count() { return array.Length / 2; }
      /// <summary>
      /// Entries are copied into an array first, so the seq is a snapshot of the map, and an empty
      /// map gives null.
      /// </summary>
      public ISeq seq() { return ArraySeq.create(entries().ToArray()); }
      public IPersistentMap cons(object o) { return RT.imapCons(this, o); }
      /// <summary>
      /// Requires an IPersistentMap with the same count in which every key maps to an equiv value.
      /// Order does not matter, so [:a 1 :b 2] is equiv to [:b 2 :a 1].
      /// </summary>
      public bool equiv(object o) { return o is IPersistentMap m && m.count() == count() && entries().All(e => m.containsKey(e.key()) && Util.equiv(e.val(), m.valAt(e.key()))); }
      public IPersistentMap meta() { return _meta; }
      public IObj withMeta(IPersistentMap meta) { return new PersistentArrayMap(meta, array); }
      public IPersistentCollection empty() { return EMPTY; }
      public IEnumerator<IMapEntry> GetEnumerator() { return entries().GetEnumerator(); }
      /// <summary>
      /// Uses the APersistentMap helpers that records also use. EqualityAndHashing asserts that a
      /// plain map and a record holding the same entries are Equals both ways and share a hash
      /// code.
      /// </summary>
      public override bool Equals(object o) { return APersistentMap.mapEquals(this, o); }
      public override int GetHashCode() { return APersistentMap.mapHash(this); }

      IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
      Associative Associative.assoc(object key, object val) { return assoc(key, val); }
      IPersistentCollection IPersistentCollection.cons(object o) { return cons(o); }
   }

   /// <summary>Map rules shared by the plain map and the records.</summary>
   public static class APersistentMap
   {
      /// <summary>
      /// Sums, over the entries, the key hash XOR the value hash, preferring IHashEq.hasheq over
      /// GetHashCode where a value offers it. The sum makes the result independent of entry order.
      /// </summary>
      public static int mapHasheq(IPersistentMap map) { return map.Aggregate(0, (h, e) => unchecked(h + (hasheq(e.key()) ^ hasheq(e.val())))); }
      public static int mapHash(IPersistentMap map) { return map.Aggregate(0, (h, e) => unchecked(h + (Util.hash(e.key()) ^ Util.hash(e.val())))); }
      /// <summary>
      /// Compares values with object.Equals rather than Util.equiv. A collection value must
      /// therefore override Equals, as PersistentVector does, for two maps holding equal vectors to
      /// be equal.
      /// </summary>
      public static bool mapEquals(IPersistentMap map, object o) { return o is IPersistentMap m && m.count() == map.count() && map.All(e => m.containsKey(e.key()) && Equals(e.val(), m.valAt(e.key()))); }
      static int hasheq(object o) { return o is IHashEq h ? h.hasheq() : Util.hash(o); }
   }

   /// <summary>A record's entries: its field keys in order, with their values, then its extra entries.</summary>
   public sealed class RecordEnumerable : IEnumerable<IMapEntry>
   {
      readonly ILookup record;
      readonly IPersistentVector fieldKeys;
      readonly IEnumerator extEntries;
      public RecordEnumerable(ILookup record, IPersistentVector fieldKeys, IEnumerator extEntries) { this.record = record; this.fieldKeys = fieldKeys; this.extEntries = extEntries; }

      public IEnumerator<IMapEntry> GetEnumerator()
      {
         // Field values are read through record.valAt with each field key, so the record's own
         // lookup decides them. The extra entries then follow in the enumerator's order.
         for (var i = 0; i < fieldKeys.count(); i++) yield return new MapEntry(fieldKeys.nth(i), record.valAt(fieldKeys.nth(i)));
         while (extEntries.MoveNext()) yield return (IMapEntry)extEntries.Current;
      }

      IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
   }
}

namespace clojure.lang.Runtime
{
   public sealed class ImmutableDictionaryEnumerator : System.Collections.IDictionaryEnumerator
   {
      readonly System.Collections.Generic.IEnumerator<IMapEntry> entries;
      /// <summary>
      /// Wraps the map's generic enumerator. Current yields a DictionaryEntry rather than an
      /// IMapEntry, which is why the tests' Keys helper accepts both.
      /// </summary>
      public ImmutableDictionaryEnumerator(IPersistentMap map) { entries = map.GetEnumerator(); }
      public System.Collections.DictionaryEntry Entry { get { return new System.Collections.DictionaryEntry(entries.Current.key(), entries.Current.val()); } }
      public object Key { get { return entries.Current.key(); } }
      public object Value { get { return entries.Current.val(); } }
      public object Current { get { return Entry; } }
      public bool MoveNext() { return entries.MoveNext(); }
      public void Reset() { entries.Reset(); }
   }
}
