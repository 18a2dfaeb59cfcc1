using System.Collections.Generic;
using System.Linq;
using SyvaTia.Collections.Generic.Extension.List;
using Xunit;

public class ListExtenstionTests
{
    [Fact]
    public void QuickSortOrdersByFirstComparisonThenBySecond()
    {
        var list = new List<(int, string)> { (2, "b"), (1, "z"), (3, "a"), (2, "a"), (1, "y") };
        list.QuickSort((x, y) => x.Item1.CompareTo(y.Item1), (x, y) => string.CompareOrdinal(x.Item2, y.Item2));
        Assert.Equal(new List<(int, string)> { (1, "y"), (1, "z"), (2, "a"), (2, "b"), (3, "a") }, list);
    }

    [Fact]
    public void QuickSortLeavesSortedListsUnchanged()
    {
        var lists = new[] { new List<int>(), new List<int> { 5 }, Enumerable.Range(0, 1000).ToList(), Enumerable.Repeat(5, 1000).ToList() };
        var sorted = lists.Select(list => list.ToList()).ToArray();
        var compared = 0;
        foreach (var list in lists)
            list.QuickSort((x, y) => { compared++; return x.CompareTo(y); });
        Assert.Equal(sorted, lists);
        Assert.InRange(compared, 0, 40000);
    }
}
