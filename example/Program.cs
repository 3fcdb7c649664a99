/*
 * Loads comma-separated stdin lines into a two-column grid, sorts it with CustomComparer ascending
 * then descending, and prints each order, marking rows whose second cell Validation.IsNumeric
 * rejects.
 */
using System;
using System.Windows.Forms;
using NorleNix;

class Program
{
    static void Main()
    {
        var grid = new DataGridView { ColumnCount = 2, AllowUserToAddRows = false };
        string line;
        while ((line = Console.ReadLine()) != null)
            grid.Rows.Add(line.Split(new[] { ',' }, 2));
        foreach (var order in new[] { SortOrder.Ascending, SortOrder.Descending })
        {
            grid.Sort(new CustomComparer(order));
            Console.WriteLine(order);
            foreach (DataGridViewRow row in grid.Rows)
                Console.WriteLine(row.Cells[0].Value + ", " + row.Cells[1].Value
                    + (Validation.IsNumeric(row.Cells[1].FormattedValue) ? "" : " (not a number)"));
        }
    }
}
