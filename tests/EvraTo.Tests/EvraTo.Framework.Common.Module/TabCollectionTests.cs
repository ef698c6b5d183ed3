/*
 * Checks TabCollectionViewModel in five cases. A refresh loads only the selected tab, and every
 * other tab keeps the parameter to load when it is first selected. A selected tab added after a
 * refresh takes the selection and loads with the same parameter. Removing the selected tab cleans
 * it up and moves the selection to a neighbour. A dirty tab blocks a change of selection unless it
 * allows leaving while dirty. Cleanup reaches every tab. TestTab records each load and whether
 * Cleanup ran.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using Xunit;

namespace EvraTo.Tests.CommonModule
{
    /// <summary>
    /// Opening, selecting and closing the tabs of a page, and the lazy refresh of tabs that are
    /// not shown.
    /// </summary>
    [Collection(EvraTo.Tests.FrameworkCommon.FrameworkCommonCollection.Name)]
    public class TabCollectionTests
    {
        private class TestTab : TabItemViewModel<string>
        {
            /// <summary>
            /// canChangeTabOnDirty lets the tab be left while it is dirty, and isSelected marks the
            /// tab the collection starts on.
            /// </summary>
            public TestTab(string header, bool canChangeTabOnDirty = false, bool isSelected = false)
                : base(null, header, canChangeTabOnDirty, isSelected)
            {
            }

            /// <summary>
            /// One entry per real load, so a lazy or repeated load shows up in the count.
            /// </summary>
            public List<string> Loaded { get; } = new List<string>();

            public bool IsCleanedUp { get; private set; }

            public override void Refresh(string parameter)
            {
                base.Refresh(parameter);
                Loaded.Add(parameter);
            }

            public override void Cleanup()
            {
                IsCleanedUp = true;
                base.Cleanup();
            }
        }

        [Fact]
        public void Refresh_LoadsTheSelectedTabNowAndTheOthersWhenFirstSelected()
        {
            var details = new TestTab("DETAILS", isSelected: true);
            var logs = new TestTab("LOGS");
            var tabs = new TabCollectionViewModel(null, details, logs);

            // Only the selected tab loads now; logs stores "crew 1" as its Parameter but has
            // loaded nothing yet.
            tabs.Refresh("crew 1");

            Assert.Same(details, tabs.SelectedItem);
            Assert.Equal(new[] { "crew 1" }, details.Loaded);
            Assert.Empty(logs.Loaded);
            Assert.Equal("crew 1", logs.Parameter);

            // The first selection of logs loads it with the stored parameter and swaps the two
            // IsSelected flags.
            tabs.SelectedItem = logs;

            Assert.Equal(new[] { "crew 1" }, logs.Loaded);
            Assert.False(details.IsSelected);
            Assert.True(logs.IsSelected);

            // Coming back to a tab that already loaded does not load it again.
            tabs.SelectedItem = details;
            Assert.Equal(new[] { "crew 1" }, details.Loaded);
        }

        [Fact]
        public void OpeningATab_AfterARefreshHandsItTheSameParameter()
        {
            var details = new TestTab("DETAILS", isSelected: true);
            var tabs = new TabCollectionViewModel(null, details);
            tabs.Refresh("vessel 7");

            var opened = new TestTab("ATTACHMENTS", isSelected: true);
            // Created selected, so adding it moves the selection away from details and loads it
            // with "vessel 7".
            tabs.Add(opened);

            Assert.Same(opened, tabs.SelectedItem);
            Assert.Equal(new[] { "vessel 7" }, opened.Loaded);
            Assert.False(details.IsSelected);
        }

        [Fact]
        public void ClosingTheSelectedTab_CleansItUpAndSelectsItsNeighbour()
        {
            var first = new TestTab("FIRST");
            var second = new TestTab("SECOND", isSelected: true);
            var third = new TestTab("THIRD");
            var tabs = new TabCollectionViewModel(null, first, second, third);
            tabs.Refresh("p");

            // The selected middle tab is removed, so the next tab takes the selection and loads
            // "p" at that point.
            tabs.Remove(second);

            Assert.True(second.IsCleanedUp);
            Assert.Same(third, tabs.SelectedItem);
            Assert.True(third.IsSelected);
            Assert.Equal(new[] { "p" }, third.Loaded);

            // With no tab after it, the tab before it (first) is selected; removing the last
            // remaining tab leaves no selection.
            tabs.Remove(third);
            Assert.Same(first, tabs.SelectedItem);

            tabs.Remove(first);
            Assert.Null(tabs.SelectedItem);
            Assert.Empty(tabs);
        }

        [Fact]
        public void ADirtyTab_KeepsTheSelectionUnlessItAllowsLeavingOnDirty()
        {
            var details = new TestTab("DETAILS", isSelected: true);
            var logs = new TestTab("LOGS");
            var tabs = new TabCollectionViewModel(null, details, logs);

            // Marking the selected tab dirty makes the whole collection dirty.
            details.AddIsDirty();
            Assert.True(tabs.IsDirty);

            // Select reports the refusal by returning false, and neither the selection nor the
            // flags move.
            Assert.False(tabs.Select(logs));
            Assert.Same(details, tabs.SelectedItem);
            Assert.True(details.IsSelected);
            Assert.False(logs.IsSelected);

            // The view moving the selection by the tab's own flag is put back as well.
            logs.IsSelected = true;
            Assert.Same(details, tabs.SelectedItem);
            Assert.False(logs.IsSelected);

            // Once the dirty state is cleared, Select succeeds.
            tabs.ClearIsDirty();
            Assert.False(tabs.IsDirty);
            Assert.True(tabs.Select(logs));
            Assert.Same(logs, tabs.SelectedItem);

            // This tab allows leaving while dirty, so after it is selected and dirtied, moving to
            // logs still succeeds.
            var free = new TestTab("FREE", canChangeTabOnDirty: true);
            tabs.Add(free);
            tabs.Select(free);
            free.AddIsDirty();
            Assert.True(tabs.Select(logs));
        }

        [Fact]
        public void Cleanup_CleansUpEveryTab()
        {
            var tabsList = new[] { new TestTab("A", isSelected: true), new TestTab("B") };
            var tabs = new TabCollectionViewModel(null, tabsList);

            tabs.Cleanup();

            Assert.True(tabsList.All(x => x.IsCleanedUp));
        }
    }
}
