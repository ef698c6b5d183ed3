/*
 * Attached properties that let bindings control grouping in grid views. IsExpandAllGroup expands
 * or collapses the group header rows that are present once the grid has loaded.
 * ResetGroupDescriptor replaces all group descriptors with the bound one, or clears them when it
 * is null. ExpandGroupLevel waits one layout pass and then expands the group headers at the given
 * level as they load. Each property defers its work until the grid's visual tree exists.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Linq;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public static class VGridViewHelper
    {
        public static readonly DependencyProperty IsExpandAllGroupProperty =
           DependencyProperty.RegisterAttached("IsExpandAllGroup", typeof(bool), typeof(VGridViewHelper), new PropertyMetadata(false, OnIsExpandAllGroupChanged));

        public static readonly DependencyProperty ResetGroupDescriptorProperty =
            DependencyProperty.RegisterAttached("ResetGroupDescriptor", typeof(GroupDescriptor), typeof(VGridViewHelper), new PropertyMetadata(null, OnResetGroupDescriptorChanged));

        public static readonly DependencyProperty ExpandGroupLevelProperty =
          DependencyProperty.RegisterAttached("ExpandGroupLevel", typeof(int?), typeof(VGridViewHelper),
              new PropertyMetadata(null, OnExpandGroupLevelChanged));

        public static bool GetIsExpandAllGroup(VGridView grid)
        {
            return (bool)grid.GetValue(IsExpandAllGroupProperty);
        }

        public static void SetIsExpandAllGroup(VGridView grid, bool isExpandAll)
        {
            grid.SetValue(IsExpandAllGroupProperty, isExpandAll);
        }

        public static GroupDescriptor GetResetGroupDescriptor(RadGridView grid)
        {
            return (GroupDescriptor)grid.GetValue(ResetGroupDescriptorProperty);
        }

        public static void SetResetGroupDescriptor(RadGridView grid, GroupDescriptor descriptor)
        {
            grid.SetValue(ResetGroupDescriptorProperty, descriptor);
        }

        public static int? GetExpandGroupLevel(RadGridView grid)
        {
            return (int?)grid.GetValue(ExpandGroupLevelProperty);
        }

        public static void SetExpandGroupLevel(RadGridView grid, int? value)
        {
            grid.SetValue(ExpandGroupLevelProperty, value);
        }

        private static void OnIsExpandAllGroupChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
        {
            if (source is VGridView grid)
            {
                // This handler is never unsubscribed, so it runs again on each later Loaded of the
                // grid, applying the value captured from this change.
                RoutedEventHandler loadedAction = (s, e) =>
                {
                    // Only group header rows already in the visual tree are affected; rows created
                    // later keep their own state.
                    var groups = UIHelper.FindVisualChildren<GroupHeaderRow>(grid).ToList();
                    groups?.ForEach(async (group) =>
                    {
                        // IsExpanded is set before the lambda reaches its await, so every row is
                        // switched within this loop.
                        group.IsExpanded = (bool)eventArg.NewValue;
                        await Task.Delay(500);
                    });
                };

                if (!grid.IsLoaded)
                {
                    grid.Loaded += loadedAction;
                }
                else
                {
                    loadedAction.Invoke(grid, null);
                }
            }
        }

        private static void OnResetGroupDescriptorChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
        {
            if (source is RadGridView gridView)
            {
                RoutedEventHandler onLoaded = null;
                onLoaded = (s, e) =>
                {
                    // The handler removes itself, so the descriptors are reset only once per
                    // change.
                    gridView.Loaded -= onLoaded;
                    // Clearing first makes the bound descriptor the only grouping, and a null
                    // value leaves the grid ungrouped.
                    gridView.GroupDescriptors.Clear();
                    if (eventArg.NewValue != null)
                    {
                        gridView.GroupDescriptors.Add(eventArg.NewValue as IGroupDescriptor);
                    }
                };

                if (!gridView.IsLoaded)
                {
                    gridView.Loaded += onLoaded;
                }
                else
                {
                    onLoaded.Invoke(gridView, null);
                }
            }
        }

        private static void OnExpandGroupLevelChanged(DependencyObject dO, DependencyPropertyChangedEventArgs eventArg)
        {
            var gridView = (VGridView)dO;
            if (gridView != null)
            {
                // A null value does nothing; handlers from an earlier value stay attached.
                if (eventArg.NewValue != null && eventArg.NewValue is int)
                {
                    EventHandler handler = null;
                    // Runs once, after the next layout pass, when the group header rows exist to
                    // be found.
                    handler = (s, e) =>
                    {
                        gridView.LayoutUpdated -= handler;
                        // Only header rows whose Level equals the bound value are taken.
                        var groups = gridView.ChildrenOfType<GroupHeaderRow>().Where(x => x.Level ==(int)eventArg.NewValue).ToList();

                        groups.ForEach(group => {
                            RoutedEventHandler onLoaded = null;
                            onLoaded = (s1, e1) =>
                            {
                                group.Loaded -= onLoaded;
                                group.IsExpanded = true;
                            };

                            // Only rows that have not loaded yet get the handler; rows that are
                            // already loaded keep their current expansion.
                            if (!group.IsLoaded)
                            {
                                group.Loaded += onLoaded;
                            }
                        });
                    };

                    gridView.LayoutUpdated += handler;
                }
            }
        }

    }
}
