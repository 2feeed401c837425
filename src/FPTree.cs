using System.Collections.Generic;
using Iesi.Collections;
using NGenerics.DataStructures.Trees;

namespace Association_mining
{
    public class FPTree
    {
        private GeneralTree<FPNode> m_tree;
        private Dictionary<int, int> colToHeader; // mapping is smaller than list
        private Header[] m_header;
        private GeneralTree<FPNode> m_currentNode;
        private IList<GeneralTree<FPNode>> m_childList;
        private bool m_singlePath;      
        private bool m_isEmpty;
        /// <summary>
        /// Header positions follow sCols order, so index 0 holds the highest support. colToHeader
        /// maps a column id to its position, so column ids must be unique.
        /// </summary>
        public FPTree(SortedDictionary<long, int> sCols) { // creates root node and header for all columns       
            m_tree = new GeneralTree<FPNode>(null); // root node without data
            m_header = new Header[sCols.Count];
            colToHeader = new Dictionary<int, int>();
            int number = 0; 
            foreach (KeyValuePair<long, int> c in sCols) {
                colToHeader.Add(c.Value, number);
                m_header[number] = new Header(c.Value, c.Key);
                number++;
            }            
            m_currentNode = m_tree;
            m_isEmpty = true;
            m_singlePath = true;
        }
        public bool IsSinglePath {
            get {
                return m_singlePath;
            }
        }
        public bool IsEmpty {
            get {
                return m_isEmpty;
            }
        }
        public Header[] ItemHeader { 
            get {
                return m_header;
            }
        }

        /// <summary>
        /// Descends from the current node, so successive calls build one path; call GoToRoot before
        /// each new transaction. An existing child gets sup added to its support.
        /// </summary>
        public void Add(string type, string name, int col, long sup) {
            m_childList = m_currentNode.ChildNodes; // getting list of childrens of current node
            int childCount = m_childList.Count; // saving childlist count
            bool flag = false;
            m_isEmpty = false;

            for (int i = 0; i < childCount; i++) {
                if (m_childList[i].Data.Id == col) { // is there child with same column
                    m_childList[i].Data.Support = m_childList[i].Data.Support + sup; // raise support
                    m_currentNode = m_childList[i];
                    flag = true;
                    break;
                }                           
            }
            if (!flag) { // if there is'nt same column, create new node and add him to a child
                m_currentNode.Add(new GeneralTree<FPNode>(new FPNode(type, name, col, sup))); //tree with fpobject as data
                m_currentNode = m_currentNode.ChildNodes[childCount]; // go to last child -> newly created node
                // Nodes are linked into the header only when they are created.
                m_header[colToHeader[col]].ItemList.Add(m_currentNode); // add new node to header
                // A second child under any node ends the single path for good.
                if (childCount > 0)
                    m_singlePath = false;
            }
        }
        public void GoToRoot() {
            m_currentNode = m_tree;
        }
        /// <summary>
        /// Follows the only child from the root and leaves the current node at the end of the path.
        /// </summary>
        public Set SinglePathNodes() {
            GeneralTree<FPNode> temp;
            Set flist = new HashedSet();
            GoToRoot();
            while(m_currentNode.ChildNodes.Count == 1 ){ // children is only one                        
                temp = m_currentNode.GetChild(0);
                flist.Add(temp.Data);
                m_currentNode = temp;
            }
            return flist;
        }     
    }
}
