/*
 * One FP-tree node: an item's type and name, the column it came from, and a mutable support count.
 */
namespace Association_mining
{
    public class FPNode
    {
        private Item m_item; // name of nodes type attribute
        private long m_sup; // support
        private int m_colID; // nodes id in column
        
        public FPNode() {
        }

        public FPNode(string t, string n, int id, long sup) { // ueberladung fuer FPNode
            m_item = new Item(t, n);
            m_sup = sup;
            m_colID = id;
        }
       
        public Item NodeItem {
            get {
                return m_item;
            }
        }

        /// <summary>
        /// Writable because FPTree.Add adds to it when a path is shared, and Grow overwrites copied
        /// prefix nodes with a path's count.
        /// </summary>
        public long Support {
            get {
                return m_sup;
            }
            set {
                m_sup = value;
            }
        }
        public int Id {
            get {
                return m_colID;
            }
        }
    }
}
