/*
 * Tests the Constructor record against the map contracts: building from a map or from fields,
 * lookup by field and extra keys, keyword lookup thunks, assoc, cons and without, count and walk
 * order, equality and hashing, metadata, and the IDictionary members that refuse changes. Two
 * further tests pin runtime details the record relies on: the low three bits of the field
 * keywords' hashes, and intCast's overflow check. Map builds maps by successive assoc, so key
 * order follows argument order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using clojure.lang;
using clojure.reflect;
using Xunit;

public class ConstructorTests
{
   static Keyword K(string name) { return Keyword.intern(name); }
   static IPersistentMap Map(params object[] kv) { IPersistentMap m = PersistentArrayMap.EMPTY; for (var i = 0; i < kv.Length; i += 2) m = m.assoc(kv[i], kv[i + 1]); return m; }
   static string Keys(ISeq s) { var l = new List<object>(); for (; s != null; s = s.next()) l.Add(((IMapEntry)s.first()).key()); return string.Join(" ", l); }
   /// <summary>
   /// IDictionary enumeration yields DictionaryEntry values while the other enumerations yield
   /// IMapEntry, so this helper reads keys from both.
   /// </summary>
   static string Keys(IEnumerator e) { var l = new List<object>(); while (e.MoveNext()) l.Add(e.Current is DictionaryEntry d ? d.Key : ((IMapEntry)e.Current).key()); return string.Join(" ", l); }

   [Fact]
   public void Build()
   {
      var r = Constructor.create(Map(K("name"), "ctor", K("flags"), 1, K("x"), 2));
      // Fields absent from the input map come out null, and the non-field key :x lands in
      // __extmap.
      Assert.Equal(new object[] { "ctor", null, null, 1 }, new[] { r.name, r.declaring_class, r.parameter_types, r.flags });
      Assert.True(Map(K("x"), 2).equiv(r.__extmap));
      // With no extra keys, __extmap is null rather than an empty map.
      Assert.Null(Constructor.create(Map(K("name"), "ctor")).__extmap);
      var meta = Map(K("doc"), "d");
      var full = new Constructor("n", "d", "p", "f", meta, Map(K("x"), 1));
      Assert.Same(meta, full.meta());
      // Four fields plus one extra entry.
      Assert.Equal(5, full.count());
      Assert.Null(new Constructor("n", "d", "p", "f").__extmap);
      var basis = Constructor.getBasis();
      Assert.Equal("name declaring-class parameter-types flags", string.Join(" ", Enumerable.Range(0, basis.count()).Select(basis.nth)));
      // getBasis holds symbols, not keywords.
      Assert.Equal(Symbol.intern(null, "name"), basis.nth(0));
   }

   [Fact]
   public void LookUp()
   {
      var r = new Constructor("ctor", null, "p", "f", null, Map(K("x"), 1));
      Assert.Equal("ctor", r.valAt(K("name")));
      Assert.Equal("f", r.valAt(K("flags"), "none"));
      Assert.Equal(1, r.valAt(K("x")));
      Assert.Equal("none", r.valAt(K("y"), "none"));
      Assert.Equal("p", ((IDictionary)r)[K("parameter-types")]);
      Assert.True(r.containsKey(K("declaring-class")));
      Assert.True(((IDictionary)r).Contains(K("x")));
      Assert.Null(r.entryAt(K("declaring-class")).val());
      Assert.Null(r.entryAt(K("y")));
      // A symbol or a string spelling a field name misses; only the interned keyword matches a
      // field.
      foreach (var spelled in new object[] { Symbol.intern(null, "name"), "name" })
      {
         Assert.Equal("none", r.valAt(spelled, "none"));
         Assert.False(r.containsKey(spelled));
      }
   }

   [Fact]
   public void KeywordLookupThunks()
   {
      var r = new Constructor("n", "d", "p", "f");
      var other = new Constructor("n2", "d2", "p2", "f2");
      foreach (var field in new[] { "name", "declaring-class", "parameter-types", "flags" })
      {
         var thunk = r.getLookupThunk(K(field));
         Assert.Equal(r.valAt(K(field)), thunk.get(r));
         Assert.Equal(other.valAt(K(field)), thunk.get(other));
         // Given a plain map, the thunk returns itself, the miss signal that is distinct from a
         // null field value.
         Assert.Same(thunk, thunk.get(Map(K(field), 1)));
      }
      // A keyword that is not a field gets no thunk at all.
      Assert.Null(r.getLookupThunk(K("x")));
   }

   [Fact]
   public void Change()
   {
      var meta = Map(K("doc"), "d");
      var r = new Constructor("n", "d", "p", "f", meta, Map(K("x"), 1));
      var flagged = (Constructor)r.assoc(K("flags"), "g");
      Assert.Equal("g", flagged.flags);
      Assert.Equal("f", r.flags);
      Assert.Same(meta, flagged.meta());
      var extra = (Constructor)r.assoc(K("x"), 2).assoc(K("y"), 3);
      Assert.True(Map(K("x"), 2, K("y"), 3).equiv(extra.__extmap));
      Assert.Same(meta, extra.meta());
      // Going through the Associative interface, assoc still updates the field.
      Assert.Equal("m", ((Constructor)((Associative)r).assoc(K("name"), "m")).name);
      // An equal name that is not the interned field keyword goes to the extension map.
      var symbol = (Constructor)r.assoc(Symbol.intern(null, "name"), "s");
      Assert.Equal("n", symbol.name);
      // Four fields, plus the old :x, plus the symbol key.
      Assert.Equal(6, symbol.count());
      Assert.Equal("c", r.cons(new MapEntry(K("name"), "c")).valAt(K("name")));
      // A pair vector passed through IPersistentCollection.cons becomes an extra entry.
      Assert.Equal(2, ((ILookup)((IPersistentCollection)r).cons(RT.vector(K("z"), 2))).valAt(K("z")));
      var merged = r.cons(Map(K("declaring-class"), "D", K("y"), 3));
      Assert.Equal(new object[] { "D", 3 }, new[] { merged.valAt(K("declaring-class")), merged.valAt(K("y")) });
      Assert.Equal("Key already present", Assert.Throws<Exception>(() => r.assocEx(K("name"), 1)).Message);
      // assocEx rejects an existing extra key as well as a field key.
      Assert.Equal("Key already present", Assert.Throws<Exception>(() => r.assocEx(K("x"), 1)).Message);
      Assert.Equal(4, r.assocEx(K("w"), 4).valAt(K("w")));
   }

   [Fact]
   public void Remove()
   {
      var meta = Map(K("doc"), "d");
      var r = new Constructor("n", "d", "p", "f", meta, Map(K("x"), 1));
      // Removing the only extra key keeps the record type and leaves __extmap null.
      var kept = Assert.IsType<Constructor>(r.without(K("x")));
      Assert.Null(kept.__extmap);
      Assert.Same(meta, kept.meta());
      // Removing a field key turns the record into a plain map of the remaining entries, with the
      // metadata carried over.
      var plain = Assert.IsType<PersistentArrayMap>(r.without(K("name")));
      Assert.True(Map(K("declaring-class"), "d", K("parameter-types"), "p", K("flags"), "f", K("x"), 1).equiv(plain));
      Assert.Same(meta, plain.meta());
   }

   [Fact]
   public void CountAndWalk()
   {
      var r = new Constructor("n", null, "p", "f", null, Map(K("x"), 1, K("y"), "n"));
      // All four count paths must agree: four fields plus :x and :y.
      Assert.Equal(new[] { 6, 6, 6, 6 }, new[] { r.count(), ((Counted)r).count(), ((IPersistentCollection)r).count(), ((ICollection)r).Count });
      const string order = ":name :declaring-class :parameter-types :flags :x :y";
      Assert.Equal(order, Keys(r.seq()));
      Assert.Equal(order, Keys(((IEnumerable<IMapEntry>)r).GetEnumerator()));
      Assert.Equal(order, Keys(((IEnumerable)r).GetEnumerator()));
      Assert.Equal(order, Keys(((IDictionary)r).GetEnumerator()));
      // Keys and Values are compared as sets. The value of :y is "n", the same as the name field's
      // value, so the set of values has five items.
      Assert.Equal(PersistentHashSet.create(K("name"), K("declaring-class"), K("parameter-types"), K("flags"), K("x"), K("y")), ((IDictionary)r).Keys);
      Assert.Equal(PersistentHashSet.create("n", null, "p", "f", 1), ((IDictionary)r).Values);
   }

   [Fact]
   public void EqualityAndHashing()
   {
      var a = new Constructor("n", "d", RT.vector("int"), "f", null, Map(K("x"), 1));
      var b = new Constructor("n", "d", RT.vector("int"), "f", null, Map(K("x"), 1));
      Assert.True(a.equiv(b));
      Assert.False(a.equiv(b.assoc(K("flags"), "g")));
      Assert.False(a.equiv(b.assoc(K("x"), 2)));
      var plain = Map(K("name"), "n", K("declaring-class"), "d", K("parameter-types"), RT.vector("int"), K("flags"), "f", K("x"), 1);
      // equiv is false against a plain map with equal entries, and the hasheq values must differ.
      // Yet Equals holds both ways and GetHashCode matches, so the record and the map differ only
      // under equiv and hasheq.
      Assert.False(a.equiv(plain));
      Assert.Equal(a.hasheq(), b.hasheq());
      Assert.NotEqual(APersistentMap.mapHasheq(plain), a.hasheq());
      Assert.True(a.Equals(plain) && plain.Equals(a));
      Assert.Equal(plain.GetHashCode(), a.GetHashCode());
   }

   [Fact]
   public void Metadata()
   {
      var meta = Map(K("doc"), "d");
      var r = new Constructor("n", "d", "p", "f");
      var withMeta = (Constructor)r.withMeta(meta);
      Assert.Null(r.meta());
      Assert.Same(meta, withMeta.meta());
      // Metadata takes no part in equiv.
      Assert.True(withMeta.equiv(r));
   }

   [Fact]
   public void ReadOnlyRules()
   {
      var r = new Constructor("n", "d", "p", "f");
      IDictionary d = r;
      // empty() throws an InvalidOperationException whose message names the type.
      Assert.Equal("Can't create empty: clojure.reflect.Constructor", Assert.Throws<InvalidOperationException>(() => r.empty()).Message);
      Assert.Throws<NotSupportedException>(() => d.Add(K("x"), 1));
      Assert.Throws<NotSupportedException>(() => d.Clear());
      Assert.Throws<NotSupportedException>(() => d.Remove(K("name")));
      Assert.Throws<NotSupportedException>(() => d[K("name")] = 1);
      // CopyTo throws InvalidOperationException, unlike the mutators, which throw
      // NotSupportedException.
      Assert.Throws<InvalidOperationException>(() => d.CopyTo(new object[4], 0));
      // The record reports itself read-only, fixed-size and synchronized, and its SyncRoot is the
      // record itself.
      Assert.True(d.IsReadOnly && d.IsFixedSize && d.IsSynchronized);
      Assert.Same(r, d.SyncRoot);
      Assert.False(r.HasArity(1));
   }

   [Fact]
   public void FieldKeywordsHashToTheCompiledBuckets()
   {
      // Pins hash & 7 of each field keyword to the buckets 0, 1, 2 and 5. A change to Symbol or
      // Keyword hashing that moves any of them fails here.
      Assert.Equal(new[] { 0, 1, 2, 5 }, new[] { "parameter-types", "name", "flags", "declaring-class" }.Select(n => Util.hash(K(n)) & 7));
   }

   [Fact]
   public void IntCastRejectsOutOfRange()
   {
      // 1L << 31 is one past int.MaxValue.
      Assert.Throws<OverflowException>(() => RT.intCast(1L << 31));
   }
}
