using System.Collections.Generic;

namespace Association_mining
{
    /// <summary>
    /// Describes the binary columns of a Database: column c stands for the value Names[c] of the
    /// attribute Types[c]. DistinctTypes lists the attributes in file order.
    /// </summary>
    public class Template
    {
        public List<string> Types = new List<string>();
        public List<string> Names = new List<string>();
        public List<string> DistinctTypes = new List<string>();
        /// <summary>
        /// Number of records that hold each column, filled by Database.
        /// </summary>
        internal List<long> Supports = new List<long>();

        public int NameCount
        {
            get
            {
                return Names.Count;
            }
        }

        /// <summary>
        /// Number of records holding column c.
        /// </summary>
        public long AttributeSupport(int c)
        {
            return Supports[c];
        }

        internal void AddColumn(string type, string name)
        {
            Types.Add(type);
            Names.Add(name);
            Supports.Add(0);
        }
    }
}
