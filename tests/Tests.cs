/*
 * Checks CustomComparer by sorting small two-column grids and comparing the joined rows, and
 * checks Validation.IsNumeric on plain, culture-formatted, empty and null input.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NorleNix;
using Xunit;

public class Tests
{
    static string Sort(SortOrder order, params string[][] rows)
    {
        var grid = new DataGridView { ColumnCount = 2, AllowUserToAddRows = false };
        foreach (var row in rows)
            grid.Rows.Add(row);
        grid.Sort(new CustomComparer(order));
        // Each row becomes its two cells concatenated, and rows are joined by spaces; a null cell
        // adds nothing, so {null, "3"} prints as "3".
        return string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "" + r.Cells[1].Value));
    }

    [Theory]
    [InlineData(SortOrder.Ascending, "a2 b1 c0")]
    [InlineData(SortOrder.Descending, "c0 b1 a2")]
    [InlineData(SortOrder.None, "a2 b1 c0")]
    public void SortsGridRows(SortOrder order, string expected)
    {
        Assert.Equal(expected, Sort(order, new[] { "b", "1" }, new[] { "c", "0" }, new[] { "a", "2" }));
    }

    [Fact]
    public void TieFallsToNextCellAndNullSortsFirst()
    {
        // The three "a" rows tie on the first cell, so the second decides (null, 1, 2); the null
        // first cell sorts ahead of all.
        Assert.Equal("3 a a1 a2", Sort(SortOrder.Ascending,
            new[] { "a", "2" }, new[] { "a", "1" }, new[] { "a", null }, new[] { null, "3" }));
    }

    [Fact]
    public void ChecksNumbers()
    {
        Assert.True(Validation.IsNumeric("12.5"));
        Assert.True(Validation.IsNumeric(42));
        Assert.False(Validation.IsNumeric("abc"));
    }

    [Fact]
    public void IsNumericFollowsCulture()
    {
        // IsNumeric is expected to follow the current culture: en-US accepts its dollar sign and
        // group commas but not a euro suffix, which de-DE accepts.
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        Assert.True(Validation.IsNumeric("$1,234.5"));
        Assert.True(Validation.IsNumeric("1e3"));
        Assert.False(Validation.IsNumeric("5 €"));
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Assert.True(Validation.IsNumeric("1.234,5 €"));
    }

    [Fact]
    public void IsNumericRejectsEmptyAndNull()
    {
        Assert.False(Validation.IsNumeric(""));
        Assert.False(Validation.IsNumeric((string)null));
        Assert.False(Validation.IsNumeric((object)null));
    }
}
