/*
 * Checks two things about tree items. A lazy node's shared DummyItem placeholder is one instance,
 * so removing it from one node's Items must leave other nodes unaffected. Moving a child within
 * Items must keep the child's subtree, so GetSelectedItems still finds the selected node beneath
 * it.
 */
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// A tree of items: each node holds its children, and a lazy node shows the shared placeholder
    /// until its children load.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TreeItemViewModelTests
    {
        [Fact]
        public void ANodeDroppingThePlaceholder_LeavesItWorkingForTheOtherTrees()
        {
            var loaded = new TreeItemViewModel(null, true);
            var other = new TreeItemViewModel(null, true);
            // The same DummyItem instance goes into two different trees.
            loaded.Items.Add(TreeItemViewModel.DummyItem);
            other.Items.Add(TreeItemViewModel.DummyItem);

            loaded.Items.Remove(TreeItemViewModel.DummyItem);

            // The other tree still answers GetSelectedItems, and the placeholder is never counted
            // as selected.
            Assert.Empty(other.GetSelectedItems());
        }

        [Fact]
        public void MovingAChild_KeepsItsOwnChildren()
        {
            var root = new TreeItemViewModel(null);
            var fleet = new TreeItemViewModel(null);
            // Only the vessel, two levels down, is selected.
            var vessel = new TreeItemViewModel(null) { IsSelected = true };
            fleet.Items.Add(vessel);
            root.Items.Add(fleet);
            root.Items.Add(new TreeItemViewModel(null));

            // Move(0, 1) swaps the fleet with its sibling; the fleet must still hold the vessel
            // afterwards.
            root.Items.Move(0, 1);

            Assert.Same(vessel, Assert.Single(root.GetSelectedItems()));
        }
    }
}
