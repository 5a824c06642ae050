/*
 * Represents one reflected constructor as an immutable record map with four fixed keyed fields
 * (name, declaring-class, parameter-types and flags), a metadata map, and an extension map for any
 * other keys. Lookups go through valAt, which matches the interned field keywords by reference and
 * otherwise falls back to the extension map. The count, seq, containsKey, entryAt, enumerator and
 * dictionary members all build on that lookup or on the same layout: the four fields first, then
 * the extension entries. Updates never mutate the record: assoc and withMeta build a new record
 * through static helpers that pass the type and six values, in field order, to a cached dynamic
 * call site. The static keyword, vector, set and Var fields are filled once by the static
 * constructor and shared by all instances.
 */
namespace clojure.reflect
{

   /// <summary>
   /// Adds map and record behaviour on top of the base type, which holds the name, declaring_class,
   /// parameter_types, flags, __meta and __extmap members that every method here reads, as the
   /// casts in equiv show.
   /// </summary>
   [global::System.Serializable]
   [global::System.Runtime.InteropServices.ComVisible(true)]
   public class Constructor : global::DeftypeBase.clojure.reflect.Constructor29437, global::clojure.lang.IRecord, global::clojure.lang.IHashEq, global::clojure.lang.IObj, global::clojure.lang.ILookup, global::clojure.lang.IKeywordLookup, global::clojure.lang.IPersistentMap, global::clojure.lang.Associative, global::clojure.lang.Counted, global::clojure.lang.IPersistentCollection
   {
      /// <summary>
      /// The four field keywords, compared by reference in valAt, getLookupThunk, assoc and seq;
      /// this works because interning returns one shared instance per keyword name.
      /// </summary>
      static readonly global::clojure.lang.Keyword const__0, const__1, const__2, const__3;
      /// <summary>
      /// const__4 and const__21 are the ordered key vectors given to the two record enumerators,
      /// and const__16 is the set of fixed keys that lets without tell a field key from an
      /// extension key.
      /// </summary>
      static readonly global::clojure.lang.AFn const__4, const__16, const__21;
      /// <summary>
      /// clojure.core Vars looked up once by name; most call sites read their root binding through
      /// getRawRoot, while const__11 is invoked through the Var itself.
      /// </summary>
      static readonly global::clojure.lang.Var const__5, const__6, const__7, const__8, const__10, const__11, const__13, const__14, const__15, const__17, const__18, const__19, const__20, const__22, const__23, const__24, const__25, const__26, const__27, const__28, const__30, const__31;
      static readonly object const__9, const__12, const__29, const__32;
      /// <summary>
      /// Runs once before the type is first used, so every instance shares these keywords,
      /// collections and Vars.
      /// </summary>
      static Constructor()
      {
         const__0 = global::clojure.lang.RT.keyword(null, "name");
         const__1 = global::clojure.lang.RT.keyword(null, "declaring-class");
         const__2 = global::clojure.lang.RT.keyword(null, "parameter-types");
         const__3 = global::clojure.lang.RT.keyword(null, "flags");
         const__4 = (global::clojure.lang.AFn)(object)global::clojure.lang.RT.vector(global::clojure.lang.RT.keyword(null, "name"), global::clojure.lang.RT.keyword(null, "declaring-class"), global::clojure.lang.RT.keyword(null, "parameter-types"), global::clojure.lang.RT.keyword(null, "flags"));
         const__5 = global::clojure.lang.RT.var("clojure.core", "set");
         const__6 = global::clojure.lang.RT.var("clojure.core", "vals");
         const__7 = global::clojure.lang.RT.var("clojure.core", "keys");
         const__8 = global::clojure.lang.RT.var("clojure.core", "+");
         const__9 = (object)4;
         const__10 = global::clojure.lang.RT.var("clojure.core", "count");
         const__11 = global::clojure.lang.RT.var("clojure.core", "imap-cons");
         const__12 = (object)4;
         const__13 = global::clojure.lang.RT.var("clojure.core", "identical?");
         const__14 = global::clojure.lang.RT.var("clojure.core", "assoc");
         const__15 = global::clojure.lang.RT.var("clojure.core", "contains?");
         const__16 = (global::clojure.lang.AFn)(object)global::clojure.lang.PersistentHashSet.create(global::clojure.lang.RT.keyword(null, "name"), global::clojure.lang.RT.keyword(null, "declaring-class"), global::clojure.lang.RT.keyword(null, "parameter-types"), global::clojure.lang.RT.keyword(null, "flags"));
         const__17 = global::clojure.lang.RT.var("clojure.core", "dissoc");
         const__18 = global::clojure.lang.RT.var("clojure.core", "with-meta");
         const__19 = global::clojure.lang.RT.var("clojure.core", "into");
         const__20 = global::clojure.lang.RT.var("clojure.core", "not-empty");
         const__21 = (global::clojure.lang.AFn)(object)global::clojure.lang.RT.vector(global::clojure.lang.RT.keyword(null, "name"), global::clojure.lang.RT.keyword(null, "declaring-class"), global::clojure.lang.RT.keyword(null, "parameter-types"), global::clojure.lang.RT.keyword(null, "flags"));
         const__22 = global::clojure.lang.RT.var("clojure.core", "seq");
         const__23 = global::clojure.lang.RT.var("clojure.core", "concat");
         const__24 = global::clojure.lang.RT.var("clojure.core", "not");
         const__25 = global::clojure.lang.RT.var("clojure.core", "boolean");
         const__26 = global::clojure.lang.RT.var("clojure.core", "class");
         const__27 = global::clojure.lang.RT.var("clojure.core", "=");
         const__28 = global::clojure.lang.RT.var("clojure.core", "str");
         const__29 = (object)4;
         const__30 = global::clojure.lang.RT.var("clojure.core", "get");
         const__31 = global::clojure.lang.RT.var("clojure.core", "bit-xor");
         const__32 = (object)395126695;
      }

      /// <summary>
      /// Arguments are, in order, the four field values, the metadata map and the extension map;
      /// create, withMeta and the update helpers all pass values in this order.
      /// </summary>
      public Constructor(object a, object b, object c, object d, object e, object f) : base(a, b, c, d, e, f) { }
      /// <summary>
      /// Starts with no metadata and a null extension map, so the record holds exactly its four
      /// fixed entries.
      /// </summary>
      public Constructor(object a, object b, object c, object d) : this(a, b, c, d, null, null) { }
      /// <summary>
      /// Returns the field names as plain symbols, not keywords, in the same order as the
      /// constructor arguments.
      /// </summary>
      public static new global::clojure.lang.IPersistentVector getBasis() { return global::clojure.lang.RT.vector(clojure.lang.Symbol.intern(null, "name"), clojure.lang.Symbol.intern(null, "declaring-class"), clojure.lang.Symbol.intern(null, "parameter-types"), clojure.lang.Symbol.intern(null, "flags")); }
      /// <summary>
      /// Reads each field key with a null default and removes it from the map as it goes, so
      /// whatever is left becomes the extension map, and an empty remainder becomes null through
      /// seqOrElse. For example, {:name n :flags f :extra 1} gives name n, declaring-class null,
      /// parameter-types null, flags f and extension map {:extra 1}. A missing key gives a null
      /// field and raises no error. Metadata on the input map is not carried over, because null is
      /// passed in the metadata position.
      /// </summary>
      public static global::clojure.reflect.Constructor create(global::clojure.lang.IPersistentMap a) { global::clojure.lang.Keyword b; var c = ((global::clojure.lang.ILookup)a).valAt(b = global::clojure.lang.Keyword.intern("name"), null); a = a.without(b); var d = ((global::clojure.lang.ILookup)a).valAt(b = global::clojure.lang.Keyword.intern("declaring-class"), null); a = a.without(b); var e = ((global::clojure.lang.ILookup)a).valAt(b = global::clojure.lang.Keyword.intern("parameter-types"), null); a = a.without(b); var f = ((global::clojure.lang.ILookup)a).valAt(b = global::clojure.lang.Keyword.intern("flags"), null); a = a.without(b); return new global::clojure.reflect.Constructor(c, d, e, f, null, global::clojure.lang.RT.seqOrElse(a)); }

      /// <summary>
      /// XORs a fixed constant into the standard map hash, so this hasheq differs from that of a
      /// plain map holding the same entries.
      /// </summary>
      public override int hasheq() { return global::clojure.lang.RT.intCast(395126695L ^ global::clojure.lang.APersistentMap.mapHasheq(this)); }
      /// <summary>
      /// Unlike hasheq, the .NET hash and Equals use the generic map routines with no class check,
      /// so Equals can match a plain map with the same entries even though equiv returns false for
      /// it.
      /// </summary>
      public override int GetHashCode() { return global::clojure.lang.APersistentMap.mapHash(this); }
      public override bool Equals(object a) { return global::clojure.lang.APersistentMap.mapEquals(this, a); }
      public override global::clojure.lang.IPersistentMap meta() { return (global::clojure.lang.IPersistentMap)__meta; }
      /// <summary>
      /// Keeps all four fields and the extension map and replaces only the metadata.
      /// </summary>
      public override global::clojure.lang.IObj withMeta(global::clojure.lang.IPersistentMap a) { return __interop_ctor_29472(typeof(reflect.Constructor), name, declaring_class, parameter_types, flags, a, __extmap); }
      /// <summary>
      /// Passes the type and six values to a call site held in a shared static field and casts
      /// whatever it returns to the base record type.
      /// </summary>
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29472(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf0; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }

      /// <summary>
      /// Returns null when the key is absent.
      /// </summary>
      public override object valAt(object a) { return valAt(a, null); }
      /// <summary>
      /// Buckets the key by the low three bits of its hash, then checks reference identity against
      /// one field keyword per bucket. Each case label must match the low bits of that keyword's
      /// hash, or lookups for that field fall through to the extension map. A non-keyword key, or a
      /// keyword in an empty bucket, goes straight to the extension map with the caller's default.
      /// </summary>
      public override object valAt(object a, object b) { switch (global::clojure.lang.Util.hash(a) & 7) { case 0: if (a == const__2) { return parameter_types; } break; case 1: if (a == const__0) { return name; } break; case 2: if (a == const__3) { return flags; } break; case 5: if (a == const__1) { return declaring_class; } break; } return global::clojure.lang.RT.get(__extmap, a, b); }
      /// <summary>
      /// Uses the same hash buckets as valAt and passes the record's class to the thunk it builds.
      /// A key that is not one of the four fields returns null instead of a thunk.
      /// </summary>
      public override global::clojure.lang.ILookupThunk getLookupThunk(global::clojure.lang.Keyword a) { var b = ((global::clojure.lang.IFn)(const__26).getRawRoot()).invoke(this); switch (global::clojure.lang.Util.hash(a) & 7) { case 0: if (a == const__2) { return new ParameterTypesThunk(null, b); } break; case 1: if (a == const__0) { return new NameThunk(null, b); } break; case 2: if (a == const__3) { return new FlagsThunk(null, b); } break; case 5: if (a == const__1) { return new DeclaringClassThunk(null, b); } break; } return null; }

      /// <summary>
      /// Four fixed fields plus the extension entries; with a two-entry extension map the result is
      /// 4 + 2 = 6, and with a null extension map it is 4.
      /// </summary>
      public override int count() { return global::clojure.lang.RT.intCast(global::clojure.lang.Numbers.add(4, global::clojure.lang.RT.count(__extmap))); }
      /// <summary>
      /// Always throws, with the message "Can't create empty: clojure.reflect.Constructor", because
      /// the record has no form without its fixed fields.
      /// </summary>
      public override global::clojure.lang.IPersistentCollection empty() { throw new global::System.InvalidOperationException(((string)((global::clojure.lang.IFn)(const__28).getRawRoot()).invoke((object)"Can't create empty: ", (object)"clojure.reflect.Constructor"))); }
      /// <summary>
      /// Hands the work to the imap-cons Var, passing this record and the item to add.
      /// </summary>
      public override global::clojure.lang.IPersistentMap cons(object a) { return (global::clojure.lang.IPersistentMap)const__11.invoke(this, a); }
      /// <summary>
      /// Returns true at once for the same reference. Otherwise it requires the same class, then
      /// compares name, declaring-class, parameter-types and flags in order, stopping at the first
      /// mismatch, and compares the extension maps last. A different class yields null and so
      /// false; a plain map with identical entries is therefore never equivalent.
      /// </summary>
      public override bool equiv(object a) { var b = global::clojure.lang.Util.identical(this, a); object h; if (b) { h = (object)b; } else if (global::clojure.lang.Util.identical(((global::clojure.lang.IFn)(const__26).getRawRoot()).invoke((object)this), ((global::clojure.lang.IFn)(const__26).getRawRoot()).invoke(a))) { var c = a; var d = global::clojure.lang.Util.equiv(name, ((global::DeftypeBase.clojure.reflect.Constructor29437)c).name); if (d) { var e = global::clojure.lang.Util.equiv(declaring_class, ((global::DeftypeBase.clojure.reflect.Constructor29437)c).declaring_class); if (e) { var f = global::clojure.lang.Util.equiv(parameter_types, ((global::DeftypeBase.clojure.reflect.Constructor29437)c).parameter_types); if (f) { var g = global::clojure.lang.Util.equiv(flags, ((global::DeftypeBase.clojure.reflect.Constructor29437)c).flags); h = !g ? (object)g : global::clojure.lang.Util.equiv(__extmap, ((global::DeftypeBase.clojure.reflect.Constructor29437)c).__extmap); } else { h = (object)f; } } else { h = (object)e; } } else { h = (object)d; } } else { h = null; } return global::clojure.lang.RT.booleanCast(h); }
      /// <summary>
      /// Uses the record itself as the not-found value in valAt, so the key is present exactly when
      /// the lookup returns something other than this record.
      /// </summary>
      public override bool containsKey(object a) { return global::clojure.lang.RT.booleanCast(((global::clojure.lang.IFn)(const__24).getRawRoot()).invoke(global::clojure.lang.Util.identical(this, valAt(a, this)))); }
      /// <summary>
      /// Uses the same self-sentinel lookup as containsKey and returns null for a missing key
      /// instead of an entry.
      /// </summary>
      public override global::clojure.lang.IMapEntry entryAt(object a) { var b = valAt(a, this); return !global::clojure.lang.Util.identical(this, b) ? new global::clojure.lang.MapEntry(a, b) : null; }
      /// <summary>
      /// Lists the four field entries in fixed order, even when a field is null, followed by the
      /// extension entries. The sequence is therefore never empty.
      /// </summary>
      public override global::clojure.lang.ISeq seq() { return (global::clojure.lang.ISeq)((global::clojure.lang.IFn)(const__22).getRawRoot()).invoke(((global::clojure.lang.IFn)(const__23).getRawRoot()).invoke((object)global::clojure.lang.RT.vector(new global::clojure.lang.MapEntry(const__0, name), new global::clojure.lang.MapEntry(const__1, declaring_class), new global::clojure.lang.MapEntry(const__2, parameter_types), new global::clojure.lang.MapEntry(const__3, flags)), __extmap)); }
      /// <summary>
      /// Walks the fixed keys in vector order and then the extension map's iterator, yielding the
      /// same order as seq.
      /// </summary>
      public override global::System.Collections.Generic.IEnumerator<global::clojure.lang.IMapEntry> __n340d4d2c9f7d68221693fc07() { return new global::clojure.lang.RecordEnumerable(this, (global::clojure.lang.IPersistentVector)const__21, global::clojure.lang.RT.iter(__extmap)).GetEnumerator(); }
      /// <summary>
      /// Checks the key against name, declaring-class, parameter-types and flags in that order
      /// using identical?, treating null and false results as no match. The first match builds a
      /// copy with only that field replaced, keeping metadata and extension map. Any other key,
      /// including a symbol or string spelled like a field name, is assoc'ed into the extension
      /// map. For example, assoc(:flags, x) replaces flags, while assoc(:extra, 1) gives extension
      /// map {:extra 1}.
      /// </summary>
      public override global::clojure.lang.IPersistentMap assoc(object a, object b) { var c = const__13.getRawRoot(); var d = a; object e; if ((e = ((global::clojure.lang.IFn)c).invoke(const__0, d)) != null) { if (!(e is bool) || (bool)e) { return (global::clojure.lang.IPersistentMap)__interop_ctor_29473(typeof(reflect.Constructor), b, declaring_class, parameter_types, flags, __meta, __extmap); } } object f; if ((f = ((global::clojure.lang.IFn)c).invoke(const__1, d)) != null) { if (!(f is bool) || (bool)f) { return (global::clojure.lang.IPersistentMap)__interop_ctor_29474(typeof(reflect.Constructor), name, b, parameter_types, flags, __meta, __extmap); } } object g; if ((g = ((global::clojure.lang.IFn)c).invoke(const__2, d)) != null) { if (!(g is bool) || (bool)g) { return (global::clojure.lang.IPersistentMap)__interop_ctor_29475(typeof(reflect.Constructor), name, declaring_class, b, flags, __meta, __extmap); } } var m = ((global::clojure.lang.IFn)c).invoke(const__3, d); var h = m; var n = m == null || h is bool && !(bool)h ? __interop_ctor_29477(typeof(reflect.Constructor), name, declaring_class, parameter_types, flags, __meta, ((global::clojure.lang.IFn)(const__14).getRawRoot()).invoke((object)__extmap, a, b)) : __interop_ctor_29476(typeof(reflect.Constructor), name, declaring_class, parameter_types, b, __meta, __extmap); return (global::clojure.lang.IPersistentMap)n; }
      /// <summary>
      /// These helpers match the one used by withMeta but each reads its own call-site field; assoc
      /// relies on them for the four field replacements and the extension-map case.
      /// </summary>
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29473(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf1; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29474(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf2; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29475(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf3; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29476(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf4; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29477(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf5; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }

      /// <summary>
      /// Fixed keys always count as present, so assocEx with any of the four field keywords always
      /// throws, even when the record holds null for that field.
      /// </summary>
      public override global::clojure.lang.IPersistentMap assocEx(object a, object b) { if (containsKey(a)) { throw new global::System.Exception("Key already present"); } return assoc(a, b); }
      /// <summary>
      /// If the key is not a fixed field, it is removed from the extension map, and not-empty turns
      /// an emptied map into null, so the result is still this record type. If the key is a fixed
      /// field, the record cannot drop it. Instead, all entries are poured into an empty array map,
      /// the metadata is attached, and the key is dissoc'ed, so the result is a plain map rather
      /// than a Constructor.
      /// </summary>
      public override global::clojure.lang.IPersistentMap without(object a) { var c = ((global::clojure.lang.IFn)(const__15).getRawRoot()).invoke((object)const__16, a); var b = c; return (global::clojure.lang.IPersistentMap)(c == null || b is bool && !(bool)b ? __interop_ctor_29478(typeof(reflect.Constructor), name, declaring_class, parameter_types, flags, __meta, ((global::clojure.lang.IFn)(const__20).getRawRoot()).invoke( ((global::clojure.lang.IFn)(const__17).getRawRoot()).invoke( __extmap, a))) :  ((global::clojure.lang.IFn)(const__17).getRawRoot()).invoke(((global::clojure.lang.IFn)(const__18).getRawRoot()).invoke(((global::clojure.lang.IFn)(const__19).getRawRoot()).invoke(global::clojure.lang.PersistentArrayMap.EMPTY, this), __meta), a)); }
      /// <summary>
      /// Builds the record returned by without for non-field keys, using the same call pattern as
      /// the other helpers.
      /// </summary>
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29478(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf6; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      /// <summary>
      /// Follows the same key order and rules as assoc but returns the Associative type and uses
      /// its own set of call-site helpers.
      /// </summary>
      public override global::clojure.lang.Associative __n91bdb72e71ba818ea9b6e136(object a, object b) { var c = const__13.getRawRoot(); var d = a; object e; if ((e = ((global::clojure.lang.IFn)c).invoke(const__0, d)) != null) { if (!(e is bool) || (bool)e) { return (global::clojure.lang.Associative)__interop_ctor_29479(typeof(reflect.Constructor), b, declaring_class, parameter_types, flags, __meta, __extmap); } } object f; if ((f = ((global::clojure.lang.IFn)c).invoke(const__1, d)) != null) { if (!(f is bool) || (bool)f) { return (global::clojure.lang.Associative)__interop_ctor_29480(typeof(reflect.Constructor), name, b, parameter_types, flags, __meta, __extmap); } } object g; if ((g = ((global::clojure.lang.IFn)c).invoke(const__2, d)) != null) { if (!(g is bool) || (bool)g) { return (global::clojure.lang.Associative)__interop_ctor_29481(typeof(reflect.Constructor), name, declaring_class, b, flags, __meta, __extmap); } } var m = ((global::clojure.lang.IFn)c).invoke(const__3, d); var h = m; var n = m == null || h is bool && !(bool)h ? __interop_ctor_29483(typeof(reflect.Constructor), name, declaring_class, parameter_types, flags, __meta, ((global::clojure.lang.IFn)(const__14).getRawRoot()).invoke((object)__extmap, a, b)) : __interop_ctor_29482(typeof(reflect.Constructor), name, declaring_class, parameter_types, b, __meta, __extmap); return (global::clojure.lang.Associative)n; }
      /// <summary>
      /// Helpers for the method above, one per replaced field plus one for the extension-map case,
      /// in the same order as assoc's helpers.
      /// </summary>
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29479(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf7; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29480(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf8; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29481(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf9; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29482(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf10; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }
      public static new global::DeftypeBase.clojure.reflect.Constructor29437 __interop_ctor_29483(global::System.Type a, object __temp_1, object __temp_2, object __temp_3, object __temp_4, object __temp_5, object __temp_6) { global::System.Runtime.CompilerServices.CallSite<global::System.Func<global::System.Runtime.CompilerServices.CallSite, global::System.Type, object, object, object, object, object, object, object>> b; var c = __InternalDynamicExpressionInits_29471.sf11; b = c; return (global::DeftypeBase.clojure.reflect.Constructor29437)c.Target(b, a, __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6); }

      /// <summary>
      /// Counts the same way as count: 4 plus the extension entries.
      /// </summary>
      public override int __n143e375b54a12c364671503c() { return global::clojure.lang.RT.intCast(global::clojure.lang.Numbers.add(4, global::clojure.lang.RT.count(__extmap))); }
      /// <summary>
      /// Same as cons, returning the collection type.
      /// </summary>
      public override global::clojure.lang.IPersistentCollection __n63652787d44f2f4dfe36c090(object a) { return (global::clojure.lang.IPersistentCollection)const__11.invoke(this, a); }
      /// <summary>
      /// Counts the same way as count.
      /// </summary>
      public override int __n95c1fc031f3a645cd146716e() { return global::clojure.lang.RT.intCast(global::clojure.lang.Numbers.add(4, global::clojure.lang.RT.count(__extmap))); }
      /// <summary>
      /// The dictionary view reports the same size as the record map.
      /// </summary>
      public override int get_Count() { return count(); }
      /// <summary>
      /// Together with the next two members, reports the dictionary as fixed size, read only and
      /// synchronized.
      /// </summary>
      public override bool get_IsFixedSize() { return global::clojure.lang.RT.booleanCast(true); }
      public override bool get_IsReadOnly() { return global::clojure.lang.RT.booleanCast(true); }
      public override bool get_IsSynchronized() { return global::clojure.lang.RT.booleanCast(true); }
      /// <summary>
      /// Missing keys yield null rather than throwing.
      /// </summary>
      public override object get_Item(object a) { return valAt(a); }
      /// <summary>
      /// Writes through the dictionary interface are refused; any change has to go through assoc or
      /// without, which return a new map.
      /// </summary>
      public override void set_Item(object a, object b) { throw new global::System.NotSupportedException(); }
      public override void Remove(object a) { throw new global::System.NotSupportedException(); }
      /// <summary>
      /// Builds a set from the record's keys, so it holds the four fixed keys and any extension
      /// keys.
      /// </summary>
      public override global::System.Collections.ICollection get_Keys() { return (global::System.Collections.ICollection)((global::clojure.lang.IFn)(const__5).getRawRoot()).invoke(((global::clojure.lang.IFn)(const__7).getRawRoot()).invoke((object)this)); }
      /// <summary>
      /// The record serves as its own sync root.
      /// </summary>
      public override object get_SyncRoot() { return this; }
      /// <summary>
      /// Passes the values through set, so equal values appear once and the collection can be
      /// smaller than Count.
      /// </summary>
      public override global::System.Collections.ICollection get_Values() { return (global::System.Collections.ICollection)((global::clojure.lang.IFn)(const__5).getRawRoot()).invoke(((global::clojure.lang.IFn)(const__6).getRawRoot()).invoke((object)this)); }
      public override void Add(object a, object b) { throw new global::System.NotSupportedException(); }
      public override void Clear() { throw new global::System.NotSupportedException(); }
      public override bool Contains(object a) { return containsKey(a); }
      /// <summary>
      /// Copying into an array is refused with InvalidOperationException rather than
      /// NotSupportedException.
      /// </summary>
      public override void CopyTo(global::System.Array a, int b) { throw new global::System.InvalidOperationException(); }
      /// <summary>
      /// Returns a dictionary enumerator built over this record.
      /// </summary>
      public override global::System.Collections.IDictionaryEnumerator __n963379ade8952e488784a616() { return new global::clojure.lang.Runtime.ImmutableDictionaryEnumerator(this); }
      /// <summary>
      /// Non-generic enumeration over the same key vector and extension iterator, so the order
      /// matches seq.
      /// </summary>
      public override global::System.Collections.IEnumerator __n6444e0aa272a36d38da71428() { return new global::clojure.lang.RecordEnumerable(this, (global::clojure.lang.IPersistentVector)const__4, global::clojure.lang.RT.iter(__extmap)).GetEnumerator(); }

      /// <summary>
      /// Reports false for every arity.
      /// </summary>
      public override bool HasArity(int a) { return false; }
   }
}
