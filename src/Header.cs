/*
 * Header-table entry of an FPTree: a column ID, its total support, and every tree node for that
 * column, which FPTree.Add appends and Grow walks.
 */
using System.Collections.Generic;

namespace Association_mining
{
    public class Header
    {
        public int Id; // columnID
        public long Supp; // support                
        public List<NGenerics.DataStructures.Trees.GeneralTree<FPNode>> ItemList; // list of references to tree
        
        public Header(int id, long supp)
        {
            Id = id;
            Supp = supp;      
            ItemList = new List<NGenerics.DataStructures.Trees.GeneralTree<FPNode>>();
        }
    }
}
