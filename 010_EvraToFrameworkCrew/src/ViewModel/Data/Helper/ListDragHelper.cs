/*
 * Tracks which list item a drag is over by linking a VListBox and its VListBoxItems to an
 * IDragAware through attached properties. Setting either property to a non-null value hooks
 * DragEnter, and setting it to null unhooks it. Entering an item reports that item's DataContext
 * and allows a drop on the item but not on the list. Entering the bare list area reports null and
 * refuses the drop.
 */
using System.Windows;
using EvraTo.Framework.Crew.ViewModel.Data.Interface;
using EvraTo.Framework.Crew.ViewModel.Data.Interface.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{
    public static class ListDragHelper
    {
        public static readonly DependencyProperty ListDragEnterAwareProperty =
            DependencyProperty.RegisterAttached("ListDragEnterAware", typeof(IDragAware),
            typeof(ListDragHelper), new PropertyMetadata(null, OnListDragEnterAwareChanged));

        public static readonly DependencyProperty ListItemDragEnterAwareProperty =
            DependencyProperty.RegisterAttached("ListItemDragEnterAware", typeof(IDragAware),
            typeof(ListDragHelper), new PropertyMetadata(null, OnListItemDragEnterAwareChanged));

        public static IDragAware GetListDragEnterAware(VListBox list)
        {
            return (IDragAware)list.GetValue(ListDragEnterAwareProperty);
        }

        public static void SetListDragEnterAware(VListBox list, IDragAware value)
        {
            list.SetValue(ListDragEnterAwareProperty, value);
        }

        public static IDragAware GetListItemDragEnterAware(VListBoxItem listItem)
        {
            return (IDragAware)listItem.GetValue(ListItemDragEnterAwareProperty);
        }

        public static void SetListItemDragEnterAware(VListBoxItem listItem, IDragAware value)
        {
            listItem.SetValue(ListItemDragEnterAwareProperty, value);
        }

        private static void OnListDragEnterAwareChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var list = d as VListBox;

            // Setting null only detaches the handler; the IDragAware keeps the last data it was
            // given.
            if (e.NewValue == null)
            {
                list.DragEnter -= OnListDragEnter;
            }
            else
            {
                // Removing before adding keeps one subscription when a non-null value is replaced
                // by another.
                list.DragEnter -= OnListDragEnter;
                list.DragEnter += OnListDragEnter;
            }
        }

        /// <summary>
        /// Entering the list itself, not an item, clears the target and refuses the drop on the
        /// list area.
        /// </summary>
        private static void OnListDragEnter(object sender, DragEventArgs e)
        {
            var list = sender as VListBox;
            var dragAware = GetListDragEnterAware(list);
            if (dragAware != null)
            {
                dragAware.SetDataInternal(null);
            }

            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        private static void OnListItemDragEnterAwareChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The same detach and reattach pattern as the list handler, applied per item
            // container.
            var listItem = d as VListBoxItem;

            if (e.NewValue == null)
            {
                listItem.DragEnter -= OnListItemDragEnter;
            }
            else
            {
                listItem.DragEnter -= OnListItemDragEnter;
                listItem.DragEnter += OnListItemDragEnter;
            }
        }

        /// <summary>
        /// Marking the event handled stops the bubbling DragEnter from reaching the list's own
        /// handler, which would otherwise clear the target that was just set.
        /// </summary>
        private static void OnListItemDragEnter(object sender, DragEventArgs e)
        {
            var listItem = sender as VListBoxItem;
            // Walks up the visual tree to the list that owns this item container.
            var list = listItem.FindVisualParent<VListBox>();
            var dragAware = GetListItemDragEnterAware(listItem);
            if (dragAware != null)
            {
                dragAware.SetDataInternal(listItem.DataContext);
            }

            // Turning drop on for the item and off for the list makes a drop land only on an item.
            listItem.AllowDrop = true;
            list.AllowDrop = false;
            e.Handled = true;
        }
    }
}
