using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Association_mining
{
    /// <summary>
    /// A BindingList that a bound grid can sort by one property, as a click on a column header
    /// asks it to.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        /// <summary>
        /// Reorders the items by the value of property; items with equal values keep their order.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => property.GetValue(item)).ToList()
                : Items.OrderByDescending(item => property.GetValue(item)).ToList();
            Items.Clear();
            foreach (T item in items)
                Items.Add(item);
            sortProperty = property;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
