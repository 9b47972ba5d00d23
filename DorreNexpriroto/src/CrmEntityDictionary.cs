/*
 * Wraps a dictionary from module to integer id. At construction it builds a serializer that shares
 * the same dictionary instance, so entries added or removed later are the ones the serializer
 * writes. Key-based members pass straight through to the inner dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DorreNex.priroto
{
    public class CrmEntityDictionary : IDictionary <Module, int>
    {
        Dictionary<Module, int> m_Types = new Dictionary<Module, int>();
        internal CrmEntitySerializer CrmEntitySerializer;
        public CrmEntityDictionary()
        {
            // Types receives the field itself, not a copy. Replacing m_Types would cut the
            // serializer off from this dictionary.
            CrmEntitySerializer = new CrmEntitySerializer() { Types = m_Types };
        }
        
        /// <summary>
        /// A duplicate module throws ArgumentException from the inner dictionary; the indexer
        /// overwrites instead.
        /// </summary>
        public void Add(Module key, int value)
        {
            m_Types.Add(key, value);
        }

        public bool ContainsKey(Module key)
        {
            return m_Types.ContainsKey(key);
        }

        public ICollection<Module> Keys
        {
            get { return m_Types.Keys; }
        }

        public bool Remove(Module key)
        {
            return m_Types.Remove(key);
        }

        public bool TryGetValue(Module key, out int value)
        {
            return m_Types.TryGetValue(key, out value);
        }

        public ICollection<int> Values
        {
            get { return m_Types.Values; }
        }

        /// <summary>
        /// Reading a missing module throws KeyNotFoundException, while setting adds or replaces.
        /// </summary>
        public int this[Module key]
        {
            get
            {
                return ((IDictionary<Module, int>)m_Types)[key];
            }
            set
            {
                ((IDictionary<Module, int>)m_Types)[key] = value;
            }
        }

        public void Add(KeyValuePair<Module, int> item)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            ((IDictionary<Module, int>)m_Types).Clear();
        }

        public bool Contains(KeyValuePair<Module, int> item)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(KeyValuePair<Module, int>[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public int Count
        {
            get { return ((ICollection<KeyValuePair<Module, int>>)m_Types).Count; }
        }

        public bool IsReadOnly
        {
            get { throw new NotImplementedException(); }
        }

        public bool Remove(KeyValuePair<Module, int> item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Yields the inner pairs lazily, so adding or removing entries while a loop runs makes the
        /// inner enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<KeyValuePair<Module, int>> GetEnumerator()
        {
            foreach (KeyValuePair<Module, int> pair in m_Types)
                yield return pair;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerator)((IDictionary<Module, int>)m_Types).GetEnumerator());
        }
    }
}
