/*
 * Tests that a SortDefinitionCollection writes its sorted column into the SortDescriptions of the
 * list's view. This happens both when a column's direction changes after the view is set and when
 * the view is set after the columns.
 */
using System.ComponentModel;
using EvraTo.Framework.Common.ViewModel;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A list's sort columns: the one column sorted is applied to the list's view.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SortDefinitionCollectionTests
    {
        [Fact]
        public void FlippingTheSortedColumnToDescending_SortsTheViewDescending()
        {
            var view = new Mock<ICollectionView>();
            view.SetupGet(v => v.SortDescriptions).Returns(new SortDescriptionCollection());
            var name = new SortDefinition("Name", "Name", ListSortDirection.Ascending);
            var sorts = new SortDefinitionCollection { View = view.Object };
            sorts.Add(name);

            // The direction is changed on the column itself, after it was added, and the view must
            // still follow.
            name.ListSortDirection = ListSortDirection.Descending;

            // Single requires that the ascending entry was replaced, not joined by a second
            // descriptor.
            Assert.Equal(ListSortDirection.Descending, Assert.Single(view.Object.SortDescriptions).Direction);
        }

        [Fact]
        public void AViewGivenAfterTheColumns_IsSortedByTheSortedColumn()
        {
            var view = new Mock<ICollectionView>();
            view.SetupGet(v => v.SortDescriptions).Returns(new SortDescriptionCollection());
            var sorts = new SortDefinitionCollection(new[] { new SortDefinition("Name", "Name", ListSortDirection.Ascending) });

            // Setting View has to apply the sort that the columns already hold, even with no
            // column changing afterwards.
            sorts.View = view.Object;

            Assert.Equal("Name", Assert.Single(view.Object.SortDescriptions).PropertyName);
        }
    }
}
