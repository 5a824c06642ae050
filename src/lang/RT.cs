/*
 * Hosts the runtime that records call into: a table of vars keyed by namespace-qualified symbol,
 * core functions bound to var roots when RT is first used, and casting, seq and lookup helpers. A
 * bound root is an RT.Fn wrapping a delegate. Invoking the var runs that delegate if its arity
 * matches, or otherwise AFn's throwing overload. Symbol and Keyword provide process-independent
 * hashes, Keyword interning gives one instance per name, and Util defines the equality the maps
 * use.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace clojure.lang
{
   public static class RT
   {
      /// <summary>
      /// A var is created on its first lookup. GetOrAdd returns the stored instance, so every
      /// caller naming the same symbol shares one var.
      /// </summary>
      static readonly ConcurrentDictionary<Symbol, Var> vars = new ConcurrentDictionary<Symbol, Var>();

      /// <summary>
      /// Binds the core functions that the records invoke through var roots; the other vars
      /// they name stay unbound.
      /// </summary>
      static RT()
      {
         // The parameter count of each lambda fixes the Func type stored in Fn, and with it the
         // only arity the var accepts. For example, "assoc" answers only three-argument calls.
         def("set", object (object c) => PersistentHashSet.create(items(c).ToArray()));
         def("keys", object (object m) => ArraySeq.create(items(m).Select(e => ((IMapEntry)e).key()).ToArray()));
         def("vals", object (object m) => ArraySeq.create(items(m).Select(e => ((IMapEntry)e).val()).ToArray()));
         def("imap-cons", object (object m, object o) => imapCons((IPersistentMap)m, o));
         def("identical?", object (object a, object b) => Util.identical(a, b));
         def("contains?", object (object s, object k) => ((PersistentHashSet)s).contains(k));
         def("not", object (object x) => x == null || x is false);
         // Treats nil as the empty map: assoc on nil starts from PersistentArrayMap.EMPTY, and
         // dissoc on nil stays nil.
         def("assoc", object (object m, object k, object v) => (m == null ? PersistentArrayMap.EMPTY : (IPersistentMap)m).assoc(k, v));
         def("dissoc", object (object m, object k) => m == null ? null : ((IPersistentMap)m).without(k));
         def("with-meta", object (object o, object m) => ((IObj)o).withMeta((IPersistentMap)m));
         // Folds cons over the items of from, so into a map accepts entries or pair vectors
         // through imapCons.
         def("into", object (object to, object from) => items(from).Aggregate((IPersistentCollection)to, (c, o) => c.cons(o)));
         def("not-empty", object (object c) => seqOrElse(c));
         def("seq", object (object c) => seq(c));
         def("concat", object (object x, object y) => ArraySeq.create(items(x).Concat(items(y)).ToArray()));
         def("class", object (object x) => x?.GetType());
         def("str", object (object a, object b) => string.Concat(a, b));
      }

      /// <summary>
      /// Overwrites the root of clojure.core/name, creating the var if it does not exist yet.
      /// </summary>
      static void def(string name, Delegate f) { var("clojure.core", name).root = new Fn(f); }
      /// <summary>
      /// Collects seq(coll) into a list, and nil gives an empty list. seq casts unrecognised
      /// objects to PersistentVector, so any other type throws InvalidCastException.
      /// </summary>
      static List<object> items(object coll) { var l = new List<object>(); for (var s = seq(coll); s != null; s = s.next()) l.Add(s.first()); return l; }

      /// <summary>o an entry or a pair vector: assoc'd; else each entry of seq(o) assoc'd in turn.</summary>
      internal static IPersistentMap imapCons(IPersistentMap map, object o)
      {
         // An entry adds one pair, and a vector adds items 0 and 1 (a shorter vector throws).
         // Anything else must seq to map entries, which are assoc'd in order so later keys win.
         // Example: cons of {:declaring-class D, :y 3} onto a record sets both keys.
         if (o is IMapEntry e) return map.assoc(e.key(), e.val());
         if (o is IPersistentVector v) return map.assoc(v.nth(0), v.nth(1));
         foreach (IMapEntry x in items(o)) map = map.assoc(x.key(), x.val());
         return map;
      }

      public static Keyword keyword(string ns, string name) { return Keyword.intern(ns, name); }
      public static Var var(string ns, string name) { return vars.GetOrAdd(Symbol.intern(ns, name), s => new Var()); }
      public static IPersistentVector vector(params object[] items) { return new PersistentVector(items); }
      /// <summary>
      /// Checks in this order: null, an existing ISeq, any IPersistentCollection through its own
      /// seq(), and finally a PersistentVector's item array.
      /// </summary>
      public static ISeq seq(object o) { return o == null ? null : o is ISeq s ? s : o is IPersistentCollection c ? c.seq() : ArraySeq.create(((PersistentVector)o).items); }
      public static object seqOrElse(object o) { return seq(o) != null ? o : null; }
      /// <summary>
      /// The checked conversion throws OverflowException outside the int range. For example, 1L
      /// &lt;&lt; 31 is 2147483648, one past int.MaxValue.
      /// </summary>
      public static int intCast(long x) { return checked((int)x); }
      public static int count(object o) { return o == null ? 0 : ((Counted)o).count(); }
      /// <summary>
      /// Only null and false are falsey. A boxed bool gives its own value, and any other object,
      /// including 0, gives true.
      /// </summary>
      public static bool booleanCast(object o) { return o is bool b ? b : o != null; }
      public static object get(object coll, object key, object notFound) { return coll == null ? notFound : ((ILookup)coll).valAt(key, notFound); }
      /// <summary>
      /// null iterates as empty; any other value must be IEnumerable.
      /// </summary>
      public static IEnumerator iter(object o) { return o == null ? Enumerable.Empty<object>().GetEnumerator() : ((IEnumerable)o).GetEnumerator(); }

      sealed class Fn : AFn
      {
         readonly Delegate f;
         public Fn(Delegate f) { this.f = f; }
         /// <summary>
         /// The stored delegate's type decides which overload runs. On a mismatch the call falls
         /// through to AFn, which throws the wrong-arity ArgumentException.
         /// </summary>
         public override object invoke(object a) { return f is Func<object, object> g ? g(a) : base.invoke(a); }
         public override object invoke(object a, object b) { return f is Func<object, object, object> g ? g(a, b) : base.invoke(a, b); }
         public override object invoke(object a, object b, object c) { return f is Func<object, object, object, object> g ? g(a, b, c) : base.invoke(a, b, c); }
      }
   }

   public static class Util
   {
      public static int hash(object o) { return o == null ? 0 : o.GetHashCode(); }
      public static bool identical(object a, object b) { return ReferenceEquals(a, b); }
      /// <summary>
      /// Reference-identical values, including two nulls, are equal. Otherwise null against
      /// non-null is false, collections defer to their equiv, and anything else uses Equals.
      /// </summary>
      public static bool equiv(object a, object b) { return identical(a, b) || a != null && b != null && (a is IPersistentCollection c ? c.equiv(b) : a.Equals(b)); }
   }

   public static class Numbers
   {
      /// <summary>
      /// The checked addition throws OverflowException instead of wrapping around.
      /// </summary>
      public static long add(long x, long y) { return checked(x + y); }
   }

   /// <summary>Invoking with an arity that a function does not override throws.</summary>
   public abstract class AFn : IFn
   {
      public virtual object invoke(object a) { throw arity(1); }
      public virtual object invoke(object a, object b) { throw arity(2); }
      public virtual object invoke(object a, object b, object c) { throw arity(3); }
      /// <summary>
      /// The message names the concrete class. For example, calling the one-argument overload on
      /// the "assoc" Fn reports Fn.
      /// </summary>
      Exception arity(int n) { return new ArgumentException("Wrong number of args (" + n + ") passed to: " + GetType().Name); }
   }

   /// <summary>
   /// Symbols and keywords hash the same in every process, so the buckets that a compiled lookup
   /// switches on stay fixed.
   /// </summary>
   public sealed class Symbol
   {
      readonly string ns, name;
      readonly int hash;
      /// <summary>
      /// The hash is fixed at construction: stringHash of the name mixed with stringHash of the
      /// namespace, or with 0 when the namespace is null.
      /// </summary>
      Symbol(string ns, string name) { this.ns = ns; this.name = name; hash = hashCombine(stringHash(name), ns == null ? 0 : stringHash(ns)); }
      /// <summary>
      /// Symbols are not interned: each call returns a new Symbol, and symbols compare equal by
      /// namespace and name.
      /// </summary>
      public static Symbol intern(string ns, string name) { return new Symbol(ns, name); }
      public override bool Equals(object o) { return o is Symbol s && ns == s.ns && name == s.name; }
      public override int GetHashCode() { return hash; }
      public override string ToString() { return ns == null ? name : ns + "/" + name; }

      static int stringHash(string s)
      {
         unchecked
         {
            int h1 = 5381, h2 = 5381;
            // Two accumulators run over the characters, one over even positions and one over odd
            // positions, and are merged only at the end.
            for (var i = 0; i < s.Length; i += 2)
            {
               h1 = ((h1 << 5) + h1) ^ s[i];
               if (i + 1 < s.Length) h2 = ((h2 << 5) + h2) ^ s[i + 1];
            }
            return h1 + h2 * 1566083941;
         }
      }

      static int hashCombine(int seed, int h) { unchecked { return seed ^ (h + (int)0x9e3779b9 + (seed << 6) + (seed >> 2)); } }
   }

   /// <summary>One instance for each name, so keywords compare by reference.</summary>
   public sealed class Keyword
   {
      /// <summary>
      /// GetOrAdd returns the stored keyword, so interning the same namespace and name always gives
      /// the same instance. Keyword does not override Equals, so keywords compare by reference.
      /// </summary>
      static readonly ConcurrentDictionary<Symbol, Keyword> table = new ConcurrentDictionary<Symbol, Keyword>();
      readonly Symbol sym;
      Keyword(Symbol sym) { this.sym = sym; }
      public static Keyword intern(string ns, string name) { return table.GetOrAdd(Symbol.intern(ns, name), s => new Keyword(s)); }
      public static Keyword intern(string name) { return intern(null, name); }
      /// <summary>
      /// Adding a fixed offset to the symbol's hash makes a keyword and the symbol of the same name
      /// always hash differently. FieldKeywordsHashToTheCompiledBuckets pins the low three bits of
      /// these hashes.
      /// </summary>
      public override int GetHashCode() { return unchecked(sym.GetHashCode() + (int)0x9e3779b9); }
      public override string ToString() { return ":" + sym; }
   }

   /// <summary>A named root; invoking the var invokes its root.</summary>
   public sealed class Var : AFn
   {
      /// <summary>
      /// The root stays null until def sets it. Invoking an unbound var casts null to IFn and then
      /// throws NullReferenceException.
      /// </summary>
      internal object root;
      public object getRawRoot() { return root; }
      public override object invoke(object a) { return ((IFn)root).invoke(a); }
      public override object invoke(object a, object b) { return ((IFn)root).invoke(a, b); }
      public override object invoke(object a, object b, object c) { return ((IFn)root).invoke(a, b, c); }
   }
}
