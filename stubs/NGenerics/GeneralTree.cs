// Stand-in for GeneralTree<T> of NGenerics, which no registry serves. It holds only the members that
// the FP-tree calls: the constructor, Data, ChildNodes, Add, GetChild and Ancestors.
using System.Collections.Generic;

namespace NGenerics.DataStructures.Trees
{
    /// <summary>
    /// A tree node with any number of ordered children.
    /// </summary>
    public class GeneralTree<T>
    {
        private readonly List<GeneralTree<T>> childNodes = new List<GeneralTree<T>>();
        private GeneralTree<T> parent;

        public GeneralTree(T data)
        {
            Data = data;
        }

        public T Data { get; private set; }

        public IList<GeneralTree<T>> ChildNodes
        {
            get { return childNodes; }
        }

        /// <summary>
        /// Appends child as the last child of this node.
        /// </summary>
        public void Add(GeneralTree<T> child)
        {
            child.parent = this;
            childNodes.Add(child);
        }

        public GeneralTree<T> GetChild(int index)
        {
            return childNodes[index];
        }

        /// <summary>
        /// The parent chain from this node's parent up to the root; the node itself is not included.
        /// </summary>
        public GeneralTree<T>[] Ancestors
        {
            get
            {
                List<GeneralTree<T>> ancestors = new List<GeneralTree<T>>();
                for (GeneralTree<T> node = parent; node != null; node = node.parent)
                    ancestors.Add(node);
                return ancestors.ToArray();
            }
        }
    }
}
