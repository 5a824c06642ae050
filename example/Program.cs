/*
 * Builds a record from a keyword map that has one key beyond the four fields. It then prints the
 * record's entries, field lookups, count, changed copies, removal results and an equivalence
 * check. The last step calls assocEx with a key that is already present, catches the exception and
 * prints its message.
 */
using System;
using clojure.lang;
using clojure.reflect;

static Keyword K(string name) { return Keyword.intern(name); }
// Walks the seq until next() returns null. Each item is cast to IMapEntry, so a seq of anything
// else throws.
static void Print(string label, ISeq s) { for (Console.WriteLine(label); s != null; s = s.next()) { var e = (IMapEntry)s.first(); Console.WriteLine("  " + e.key() + " " + (e.val() ?? "nil")); } }

var map = PersistentArrayMap.EMPTY.assoc(K("name"), "Widget").assoc(K("declaring-class"), "Factory").assoc(K("parameter-types"), "int, string").assoc(K("flags"), "public").assoc(K("since"), "1.2");
var record = Constructor.create(map);
Print("entries:", record.seq());
Console.WriteLine("valAt :name: " + record.valAt(K("name")));
Console.WriteLine("thunk :name: " + record.getLookupThunk(K("name")).get(record));
Console.WriteLine("count: " + record.count());
Print("after assoc :flags and :note:", record.assoc(K("flags"), "private").assoc(K("note"), "new").seq());
// Removing the extra key :since keeps a Constructor, but removing the field key :name gives a
// PersistentArrayMap (the Remove test checks this), so the two printed type names differ.
Console.WriteLine("without :since: " + record.without(K("since")).GetType().Name);
Console.WriteLine("without :name: " + record.without(K("name")).GetType().Name);
Console.WriteLine("equiv to an equal record: " + record.equiv(Constructor.create(map)));
try { record.assocEx(K("name"), "Other"); }
catch (Exception e) { Console.WriteLine("assocEx :name: " + e.Message); }
