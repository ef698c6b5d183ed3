/*
 * Builds a small tree of chart detail nodes and hands it to the drag-drop manager: a root holds
 * the moved account D1 and its sibling D4, with D1 over D2 over D3. After D1 is picked up, the
 * manager must allow a drop on the sibling. It must refuse a drop on either descendant, the direct
 * child as well as the deeper one.
 */
using System.Collections.ObjectModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A summary account of an operating chart dragged in its tree: it may move under another
    /// account, but not under one of its own sub-accounts.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChartOfAccountsDragDropTests
    {
        [Fact]
        public void AnAccount_CanBeDroppedOntoAnotherAccount_NotOntoItsOwnSubAccounts()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            // The local function wraps an id and level in a view model and a tree node with the
            // given children, so each child here gets its parent's level plus one.
            ChartDetailResponseTreeNode Account(string id, int level, params ChartDetailResponseTreeNode[] children) =>
                new ChartDetailResponseTreeNode(new ChartDetailResponseViewModel(new ChartDetailResponse { ChartDetailId = id, ChdLevel = level }, context), children);
            var grandchild = Account("D3", 3);
            var child = Account("D2", 2, grandchild);
            var moved = Account("D1", 1, child);
            var other = Account("D4", 1);
            var root = Account("D0", 0, moved, other);
            // The manager receives the root inside a collection, an empty action and the design
            // context.
            var manager = new ChartOfAccountsDragDropManager(new SpecialisedObservableCollection<ITreeNode<ChartDetailResponseViewModel>> { root }, () => { }, context);

            // DragInitialize takes the dragged items as a collection, and CanDrop then judges each
            // target against the dragged account.
            manager.DragInitialize(new Collection<object> { moved });
            Assert.True(manager.CanDrop(other));
            Assert.False(manager.CanDrop(child));
            Assert.False(manager.CanDrop(grandchild));
        }
    }
}
