/*
 * Sorts DataGridView rows by comparing their cell values left to right with current-culture
 * comparison. The constructor fixes the direction once, and each sort call to Compare reuses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorleNix
{ 

    /// <summary>
    /// This class is an implementation of the 'IComparer' interface. 
    /// </summary>
    public class CustomComparer : IComparer
    {
        private System.Collections.Comparer comparer;
        private int sortOrder;

        public CustomComparer(System.Windows.Forms.SortOrder order)
        {
            // Every order except Descending, including None, gives ascending (1).
            sortOrder = (order == System.Windows.Forms.SortOrder.Descending) ? -1 : 1;
            comparer = new Comparer(System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Compares two DataGridView rows cell by cell.
        /// </summary>
        public int Compare(Object x, Object y)
        {
            int result = 0;
            DataGridViewRow r1 = (DataGridViewRow)x;
            DataGridViewRow r2 = (DataGridViewRow)y;
            for(int i = 0; i < r1.Cells.Count; i++)
            {

                // The first cell pair that differs decides the result; later cells only break
                // ties, so the rows must have the same cell count or more in the second row.
                result = comparer.Compare(r1.Cells[i].Value, r2.Cells[i].Value);
                if (result != 0)
                    break;

            }
            // Multiplying by -1 flips the result for descending order: a cell result of 1 becomes
            // -1, so x sorts before y.
            return result * sortOrder;


        }
    }
    
}
