using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A checkable filter group: its own check stands for "all" and holds while no item is checked.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FilterGroupCheckableTests
    {
        [Fact]
        public void CheckingOneRankByValue_WhileAllAreChosen_FiltersByThatRankOnly()
        {
            var ranks = new FilterGroupCheckable<string>(null, "Rank", null, "Rank", new List<FilterItemCheckable<string>>
            {
                new FilterItemCheckable<string>(null, "Master", null, "Master", "Master"),
                new FilterItemCheckable<string>(null, "Bosun", null, "Bosun", "Bosun"),
            });
            ranks.IsChecked = true;

            ranks.CheckItemByValue("Bosun");

            Assert.Equal(new[] { "Bosun" }, ranks.CheckedValues);
        }
    }
}
