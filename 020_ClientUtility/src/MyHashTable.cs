/*
 * Keeps a Hashtable's keys in insertion order by holding a parallel list, order, which the
 * overridden Add, indexer setter, Remove and Clear update alongside the base table. Keys, Values
 * and the enumerator read that list, so a foreach over the table yields entries in the order their
 * keys were first added.
 */
using System.Collections;

namespace ClientUtility
{
    /// <summary>
    /// A Hashtable that keeps its keys in the order they were added (the import templates list
    /// their columns in order: field name → caption).
    /// </summary>
    public class MyHashTable : Hashtable
    {
        private readonly ArrayList order = new ArrayList();

        public override void Add(object key, object value)
        {
            // The base add runs first, so a duplicate key throws before it can be listed twice.
            base.Add(key, value);
            order.Add(key);
        }

        public override object this[object key]
        {
            get { return base[key]; }
            set
            {
                // Only a new key is appended; replacing an existing value keeps its place.
                if (!ContainsKey(key)) order.Add(key);
                base[key] = value;
            }
        }

        public override void Remove(object key)
        {
            base.Remove(key);
            order.Remove(key);
        }

        public override void Clear()
        {
            base.Clear();
            order.Clear();
        }

        /// <summary>The keys in the order they were added.</summary>
        public override ICollection Keys
        {
            // A copy, so callers cannot reorder or change the key list.
            get { return (ArrayList)order.Clone(); }
        }

        /// <summary>The values in the order of their keys.</summary>
        public override ICollection Values
        {
            get
            {
                ArrayList values = new ArrayList();
                foreach (object k in order) values.Add(base[k]);
                return values;
            }
        }

        public override IDictionaryEnumerator GetEnumerator()
        {
            // The entries are copied now, so the enumeration does not see changes made to the
            // table during a foreach.
            ArrayList entries = new ArrayList();
            foreach (object k in order) entries.Add(new DictionaryEntry(k, base[k]));
            return new Enumerator(entries);
        }

        private class Enumerator : IDictionaryEnumerator
        {
            private readonly ArrayList entries;
            /// <summary>
            /// Entry is valid only after MoveNext has returned true.
            /// </summary>
            private int index = -1;

            public Enumerator(ArrayList entries) { this.entries = entries; }
            public DictionaryEntry Entry { get { return (DictionaryEntry)entries[index]; } }
            public object Key { get { return Entry.Key; } }
            public object Value { get { return Entry.Value; } }
            public object Current { get { return Entry; } }
            public bool MoveNext() { return ++index < entries.Count; }
            public void Reset() { index = -1; }
        }
    }
}
