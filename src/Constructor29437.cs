/*
 * Declares the abstract base of a record with the fields name, declaring_class, parameter_types
 * and flags, plus a metadata map and an extension map. The map, lookup, hashing and IDictionary
 * operations are all abstract, and a derived class supplies them. Interface members whose
 * signatures clash with a same-named public method are implemented explicitly and call an abstract
 * method instead. So a call reaching the object through Counted, IPersistentCollection,
 * Associative, ICollection or one of the enumerable interfaces runs whichever method the derived
 * class provides for that route.
 */
namespace DeftypeBase.clojure.reflect
{
   /// <summary>
   /// Base of the record: holds its fields and hands each interface member on to the method that
   /// serves it, so the record can override methods whose names an interface accessor would clash with.
   /// </summary>
   public abstract class Constructor29437 : global::clojure.lang.IRecord, global::clojure.lang.IHashEq, global::clojure.lang.IObj, global::clojure.lang.ILookup, global::clojure.lang.IKeywordLookup, global::clojure.lang.IPersistentMap, global::clojure.lang.Associative, global::clojure.lang.Counted, global::clojure.lang.IPersistentCollection, global::System.Collections.IDictionary
   {
      /// <summary>
      /// The fields are readonly, so every change yields a new instance. __extmap holds entries
      /// whose keys are not field keys; the tests expect it to be null, not an empty map, when
      /// there are none.
      /// </summary>
      public readonly object name, declaring_class, parameter_types, flags, __meta, __extmap;

      /// <summary>
      /// Stores all six values as given, with no checks. The constructor is protected, so only a
      /// derived class can create instances.
      /// </summary>
      protected Constructor29437(object name, object declaring_class, object parameter_types, object flags, object __meta, object __extmap)
      {
         this.name = name; this.declaring_class = declaring_class; this.parameter_types = parameter_types; this.flags = flags; this.__meta = __meta; this.__extmap = __extmap;
      }

      public abstract int hasheq();
      public abstract override int GetHashCode();
      public abstract override bool Equals(object a);
      public abstract global::clojure.lang.IPersistentMap meta();
      public abstract global::clojure.lang.IObj withMeta(global::clojure.lang.IPersistentMap a);
      public abstract object valAt(object a);
      public abstract object valAt(object a, object b);
      public abstract global::clojure.lang.ILookupThunk getLookupThunk(global::clojure.lang.Keyword a);
      public abstract int count();
      public abstract global::clojure.lang.IPersistentCollection empty();
      public abstract global::clojure.lang.IPersistentMap cons(object a);
      public abstract bool equiv(object a);
      public abstract bool containsKey(object a);
      public abstract global::clojure.lang.IMapEntry entryAt(object a);
      public abstract global::clojure.lang.ISeq seq();
      public abstract global::clojure.lang.IPersistentMap assoc(object a, object b);
      public abstract global::clojure.lang.IPersistentMap assocEx(object a, object b);
      public abstract global::clojure.lang.IPersistentMap without(object a);
      /// <summary>
      /// Each __n method backs exactly one explicit interface member below. For example,
      /// Associative.assoc must return Associative, while the public assoc above returns
      /// IPersistentMap, so the two cannot share one method.
      /// </summary>
      public abstract global::System.Collections.Generic.IEnumerator<global::clojure.lang.IMapEntry> __n340d4d2c9f7d68221693fc07();
      public abstract global::clojure.lang.Associative __n91bdb72e71ba818ea9b6e136(object a, object b);
      public abstract int __n143e375b54a12c364671503c();
      public abstract global::clojure.lang.IPersistentCollection __n63652787d44f2f4dfe36c090(object a);
      public abstract int __n95c1fc031f3a645cd146716e();
      /// <summary>
      /// These get_ and set_ methods back the ICollection and IDictionary properties implemented
      /// explicitly below. The ReadOnlyRules test expects the indexer setter, Add, Clear and Remove
      /// to throw NotSupportedException.
      /// </summary>
      public abstract int get_Count();
      public abstract bool get_IsFixedSize();
      public abstract bool get_IsReadOnly();
      public abstract bool get_IsSynchronized();
      public abstract object get_Item(object a);
      public abstract void set_Item(object a, object b);
      public abstract void Remove(object a);
      public abstract global::System.Collections.ICollection get_Keys();
      public abstract object get_SyncRoot();
      public abstract global::System.Collections.ICollection get_Values();
      public abstract void Add(object a, object b);
      public abstract void Clear();
      public abstract bool Contains(object a);
      public abstract void CopyTo(global::System.Array a, int b);
      public abstract global::System.Collections.IDictionaryEnumerator __n963379ade8952e488784a616();
      public abstract global::System.Collections.IEnumerator __n6444e0aa272a36d38da71428();
      public abstract bool HasArity(int a);

      /// <summary>
      /// Each explicit member forwards to one abstract method, so the same call made through
      /// different interfaces can run different code. Counted.count and IPersistentCollection.count
      /// go to separate methods; CountAndWalk checks that both give 6 for a record with two extra
      /// entries.
      /// </summary>
      global::System.Collections.Generic.IEnumerator<global::clojure.lang.IMapEntry> global::System.Collections.Generic.IEnumerable<global::clojure.lang.IMapEntry>.GetEnumerator() { return __n340d4d2c9f7d68221693fc07(); }
      global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() { return __n6444e0aa272a36d38da71428(); }
      global::System.Collections.IDictionaryEnumerator global::System.Collections.IDictionary.GetEnumerator() { return __n963379ade8952e488784a616(); }
      global::clojure.lang.Associative global::clojure.lang.Associative.assoc(object a, object b) { return __n91bdb72e71ba818ea9b6e136(a, b); }
      global::clojure.lang.IPersistentCollection global::clojure.lang.IPersistentCollection.cons(object a) { return __n63652787d44f2f4dfe36c090(a); }
      int global::clojure.lang.Counted.count() { return __n143e375b54a12c364671503c(); }
      int global::clojure.lang.IPersistentCollection.count() { return __n95c1fc031f3a645cd146716e(); }
      int global::System.Collections.ICollection.Count { get { return get_Count(); } }
      bool global::System.Collections.ICollection.IsSynchronized { get { return get_IsSynchronized(); } }
      object global::System.Collections.ICollection.SyncRoot { get { return get_SyncRoot(); } }
      bool global::System.Collections.IDictionary.IsFixedSize { get { return get_IsFixedSize(); } }
      bool global::System.Collections.IDictionary.IsReadOnly { get { return get_IsReadOnly(); } }
      global::System.Collections.ICollection global::System.Collections.IDictionary.Keys { get { return get_Keys(); } }
      global::System.Collections.ICollection global::System.Collections.IDictionary.Values { get { return get_Values(); } }
      /// <summary>
      /// The indexer's getter goes to get_Item and its setter to set_Item, so writes through an
      /// IDictionary reference reach the derived class's set_Item.
      /// </summary>
      object global::System.Collections.IDictionary.this[object a] { get { return get_Item(a); } set { set_Item(a, value); } }
   }
}
