// Stand-in for the non-generic Set of Iesi.Collections 1.x. NuGet serves only Iesi.Collections 4.x,
// which has no non-generic Set, so this file holds just the members that Miner calls: Add, AddAll,
// Contains, Count, enumeration, and equality and hash code by content.
using System.Collections;
using System.Collections.Generic;

namespace Iesi.Collections
{
    /// <summary>
    /// An unordered collection without duplicates. Two sets are equal when they hold equal elements.
    /// </summary>
    public abstract class Set : IEnumerable
    {
        /// <summary>
        /// Adds o unless an equal element is already there; returns whether the set changed.
        /// </summary>
        public abstract bool Add(object o);

        public abstract bool Contains(object o);

        public abstract int Count { get; }

        public abstract IEnumerator GetEnumerator();

        public bool AddAll(IEnumerable c)
        {
            bool changed = false;
            foreach (object o in c)
                changed |= Add(o);
            return changed;
        }

        public override bool Equals(object obj)
        {
            Set other = obj as Set;
            if (other == null || other.Count != Count)
                return false;
            foreach (object o in other)
                if (!Contains(o))
                    return false;
            return true;
        }

        /// <summary>
        /// Summed over the elements, so it does not depend on their order.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;
            foreach (object o in this)
                hash += o.GetHashCode();
            return hash;
        }
    }

    /// <summary>
    /// A Set kept in a hash table; elements are found by their Equals and GetHashCode.
    /// </summary>
    public class HashedSet : Set
    {
        private readonly HashSet<object> items = new HashSet<object>();

        public override bool Add(object o)
        {
            return items.Add(o);
        }

        public override bool Contains(object o)
        {
            return items.Contains(o);
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace Iesi.Collections.Generic
{
}
