/*
 * Declares the collection, lookup, metadata and function contracts that the maps, records and
 * runtime implement. IPersistentMap hides its inherited assoc, cons and count with map-typed
 * versions, so an implementing class also needs explicit implementations for the inherited ones.
 */
using System.Collections.Generic;

namespace clojure.lang
{
   public interface ILookup { object valAt(object key); object valAt(object key, object notFound); }
   public interface IKeywordLookup { ILookupThunk getLookupThunk(Keyword k); }
   /// <summary>
   /// On a miss, FieldThunk's get returns the thunk itself. A null result therefore means a field
   /// that holds null, not a miss.
   /// </summary>
   public interface ILookupThunk { object get(object target); }
   public interface IHashEq { int hasheq(); }
   public interface IRecord { }
   public interface IObj { IObj withMeta(IPersistentMap meta); IPersistentMap meta(); }
   public interface Counted { int count(); }
   public interface IPersistentCollection { int count(); IPersistentCollection cons(object o); IPersistentCollection empty(); bool equiv(object o); ISeq seq(); }
   public interface Associative : IPersistentCollection, ILookup { bool containsKey(object key); IMapEntry entryAt(object key); Associative assoc(object key, object val); }

   public interface IPersistentMap : Associative, Counted, IEnumerable<IMapEntry>
   {
      new IPersistentMap assoc(object key, object val);
      IPersistentMap assocEx(object key, object val);
      IPersistentMap without(object key);
      new IPersistentMap cons(object o);
      new int count();
   }

   public interface IMapEntry { object key(); object val(); }
   /// <summary>A sequence: next() is null at the end.</summary>
   public interface ISeq { object first(); ISeq next(); }
   public interface IPersistentVector { int count(); object nth(int i); }
   public interface IFn { object invoke(object a); object invoke(object a, object b); object invoke(object a, object b, object c); }
}
