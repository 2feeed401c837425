/*
 * Represents an item identified by a type string and a name string, with equality and hashing over
 * both.
 */
using System;

namespace Association_mining
{
    /// <summary>
    /// Class which represents an item.
    /// </summary>
    public class Item
    {
        public string Type;
        public string Name;


        public Item()
        {
        }

        public Item(string t, string n)
        {
            Type = t;
            Name = n;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;

            Item s = (Item)obj;

            // Type and Name must be non-null, or these calls throw.
            if (!Type.Equals(s.Type))
                return false;

            if (!Name.Equals(s.Name))
                return false;

            return true;
        }


        public override int GetHashCode()
        {
            // Concatenation lets ("ab", "c") and ("a", "bc") share a hash without being equal,
            // which remains consistent with Equals.
            return (Type + Name).GetHashCode();
        }
    }
}
