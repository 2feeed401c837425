using System.Collections.Generic;
using System.Linq;

namespace Association_mining
{
    /// <summary>
    /// The loaded records as binary columns, one per (attribute, value) pair, grouped by attribute
    /// in file order. this[row, col] is 1 when the record holds that value, else 0.
    /// </summary>
    public class Database
    {
        private Template m_template = new Template();
        private List<bool[]> m_rows = new List<bool[]>();
        private string m_text = "Database";

        public Database()
        {
        }

        /// <summary>
        /// values[i] holds the declared values of attributes[i], which take its first columns; the
        /// other values of the records follow in order of appearance. A "?" gives no item.
        /// </summary>
        public Database(string text, List<string> attributes, List<List<string>> values, List<string[]> records)
        {
            m_text = text;
            Dictionary<string, int>[] columns = new Dictionary<string, int>[attributes.Count];
            for (int i = 0; i < attributes.Count; i++)
            {
                m_template.DistinctTypes.Add(attributes[i]);
                columns[i] = new Dictionary<string, int>();
                List<string> names = new List<string>(values[i]);
                foreach (string[] record in records)
                    names.Add(record[i]);
                foreach (string name in names)
                {
                    if (name != "?" && !columns[i].ContainsKey(name))
                    {
                        columns[i].Add(name, m_template.NameCount);
                        m_template.AddColumn(attributes[i], name);
                    }
                }
            }
            foreach (string[] record in records)
            {
                bool[] row = new bool[m_template.NameCount];
                for (int i = 0; i < attributes.Count; i++)
                {
                    if (record[i] != "?")
                    {
                        int col = columns[i][record[i]];
                        row[col] = true;
                        m_template.Supports[col]++;
                    }
                }
                m_rows.Add(row);
            }
        }

        public Template Template
        {
            get
            {
                return m_template;
            }
        }

        public int RowCount
        {
            get
            {
                return m_rows.Count;
            }
        }

        /// <summary>
        /// Number of attributes.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return m_template.DistinctTypes.Count;
            }
        }

        /// <summary>
        /// Number of binary (item) columns.
        /// </summary>
        public int BinaryColumnCount
        {
            get
            {
                return m_template.NameCount;
            }
        }

        /// <summary>
        /// Title of the database window.
        /// </summary>
        public string Text
        {
            get
            {
                return m_text;
            }
        }

        /// <summary>
        /// Number of records holding every one of columns.
        /// </summary>
        public long CountRows(IEnumerable<int> columns)
        {
            return m_rows.LongCount(row => columns.All(col => row[col]));
        }

        public int this[int row, int col]
        {
            get
            {
                return m_rows[row][col] ? 1 : 0;
            }
        }
    }
}
