using System;
using System.Collections;
using System.Windows.Forms;

namespace VELVADEX
{
    /// <summary>
    /// Implements IComparer for sorting ListView items.
    /// </summary>
    public sealed class ListViewColumnSorter:IComparer
    {
        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int intColumnToSort;
        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder enmOrderOfSort;
        /// <summary>
        /// Case insensitive comparer object.
        /// </summary>
        private System.Collections.CaseInsensitiveComparer objCompare;

        /// <summary>
        /// Initializes an instance of the ListViewColumnSorter class.
        /// </summary>
        public ListViewColumnSorter(System.Globalization.CultureInfo ci)
        {
            // New sorters sort ascending on column 0 by default.
            enmOrderOfSort = SortOrder.Ascending;
            // Case is ignored using the supplied culture's rules, so the order can differ between
            // cultures.
            objCompare = new CaseInsensitiveComparer(ci);
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation 
        /// (Defaults to '0').
        /// </summary>
        internal int SortColumn
        {
            set{ intColumnToSort = value; }
            get { return intColumnToSort; }
        }

        /// <summary>
        /// Gets or sets the order in which to sort (e.g. 'Ascending').
        /// </summary>
        internal SortOrder Order
        {
            set{ enmOrderOfSort = value; }
            get { return enmOrderOfSort; }
        }

        /// <summary>
        /// This method is inherited from the IComparer interface. It compares the two objects passed using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        int IComparer.Compare(Object x, Object y)
        {
            int intCompareResult;
            ListViewItem listviewitemX, listviewitemY;

            // Cast the objects to be compared to ListViewItem objects
            listviewitemX = (ListViewItem)x;
            // Both arguments must be ListViewItem; any other type throws InvalidCastException.
            listviewitemY = (ListViewItem)y;

            // Compare the two items
            intCompareResult = objCompare.Compare(listviewitemX.SubItems[intColumnToSort].Text, listviewitemY.SubItems[intColumnToSort].Text);

            // Calculate correct return value based on object comparison
            if (enmOrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return intCompareResult;
            }
            // Descending negates the result. With SortOrder.None every pair compares equal, so the
            // sort leaves no meaningful order.
            if (enmOrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-intCompareResult);
            }
            // Return '0' to indicate they are equal
            return 0;
        }
    }
}
