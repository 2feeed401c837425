/*
 * Holds an item set from Iesi.Collections together with its support count and a universe count,
 * with equality and hashing over all three.
 */
using System;
using Iesi.Collections;

namespace Association_mining
{
    /// <summary>
    /// Class representing a frequent set.
    /// </summary>
    public class FrequentSet
    {
        public Set set;
        public long Support;
        public int UniverseCount;

        /// <summary>
        /// Reads set, so set must be assigned before use; the parameterless constructor leaves it
        /// null.
        /// </summary>
        public int Count
        {
            get
            {
                return set.Count;
            }
        }

        public FrequentSet()
        {
        }

        public FrequentSet(Set s, long sup, int u)
        {
            set = s;
            Support = sup;
            UniverseCount = u;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;

            FrequentSet f = (FrequentSet)obj;
            // Calls the set's own Equals, so set must be non-null here.
            if (!set.Equals(f.set))
                return false;

            if (!Support.Equals(f.Support))
                return false;
            if (!UniverseCount.Equals(f.UniverseCount))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // Support and UniverseCount are summed before hashing, so (5, 3) and (3, 5) hash
            // alike; equal objects still hash equally.
            return set.GetHashCode() + (Support + UniverseCount).GetHashCode();
        }
    }
}
