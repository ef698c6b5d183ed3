/*
 * Moves selected rows between grids hosted in tile slots using Telerik drag and drop, and removes
 * them from the source grid only after the target accepts them. GridRowLoaded and SlotLoaded
 * attach the handlers as rows and tiles load, using Tag as a once-only marker.
 * OnGridDragInitialise packs the selected IDragData items under "DragData". OnSlotDrop adds them
 * to the target grid's list and sets "IsDropSuccessful". OnGridDragComplete then reads that flag
 * and removes the same items from the source list.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;
using Telerik.Windows.DragDrop.Behaviors;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    ///     Interaction logic for VesselOrderQuoteAnalysisSplitDeliveryView.xaml
    /// </summary>
    public partial class VesselOrderQuoteAnalysisSplitDeliveryView
    {
        public VesselOrderQuoteAnalysisSplitDeliveryView() => InitializeComponent();

        private void OnGridDragInitialise(object sender, DragInitializeEventArgs e)
        {
            var originalSource = (GridViewRow)e.OriginalSource;
            var gridView = originalSource.FindVisualParent<RadGridView>(null);
            if (gridView != null)
            {
                var payload = DragDropPayloadManager.GeneratePayload(null);
                // Only selected items that implement IDragData are carried; nulls and other item
                // types are left out, so the list can be empty.
                var dragging = gridView.SelectedItems.Cast<object>().Where(x => x != null).OfType<IDragData>().ToList();
                payload.SetData("DragData", dragging);
                e.Data = payload;
                e.DragVisual = new ContentControl {Content = DragAndDropItems.GetDragItems(dragging)};
                e.AllowedEffects = System.Windows.DragDropEffects.Move;
            }
        }

        private void OnGridDragComplete(object sender, DragDropCompletedEventArgs e)
        {
            // Only OnSlotDrop sets this flag, so a drop anywhere else or a refused drop leaves the
            // source rows in place.
            var isDropSuccessful = DragDropPayloadManager.GetDataFromObject(e.Data, "IsDropSuccessful");
            if (isDropSuccessful != null && (bool)isDropSuccessful)
            {
                var originalSource = (GridViewRow)e.OriginalSource;
                var gridView = originalSource.FindVisualParent<RadGridView>(null);
                if (gridView != null)
                {
                    // The ItemsSource must be an IList so rows can be removed; otherwise this cast
                    // throws.
                    var host = (IList)gridView.ItemsSource;
                    var removing = (IEnumerable)DragDropPayloadManager.GetDataFromObject(e.Data, "DragData");
                    foreach (var remove in removing)
                    {
                        host.Remove(remove);
                    }
                }
            }
        }

        private void OnSlotDrop(object sender, Telerik.Windows.DragDrop.DragEventArgs e)
        {
            var tileItem = e.Source as RadTileViewItem;
            if (tileItem != null)
            {
                var gridView = tileItem.FindVisualChild<RadGridView>();
                if (gridView != null)
                {
                    var host = (IList)gridView.ItemsSource;
                    var items = ((IEnumerable)((DataObject)e.Data).GetData("DragData")).OfType<object>().ToList();
                    // If any dragged item is already in the target, the whole drop is refused and
                    // nothing is added, as when rows are dropped back onto their own grid.
                    var exists = host.OfType<object>().Any(x => items.Contains(x));
                    if (!exists)
                    {
                        foreach (var item in items)
                        {
                            host.Add(item);
                        }

                        // Setting this after the adds tells OnGridDragComplete to remove the moved
                        // items from the source grid.
                        DragDropPayloadManager.SetData(e.Data, "IsDropSuccessful", true);
                    }
                }
            }
        }

        private void SlotLoaded(object sender, RoutedEventArgs e)
        {
            var element = (RadTileViewItem)e.OriginalSource;
            // Loaded can fire more than once for the same element, so a bool Tag marks that the
            // drop handler is already attached and it is not attached twice.
            if (!(element.Tag is bool))
            {
                element.Tag = true;
                element.AllowDrop = true;
                DragDropManager.AddDropHandler(element, OnSlotDrop);
            }
        }

        private void GridRowLoaded(object sender, RoutedEventArgs e)
        {
            var element = (GridViewRow)e.OriginalSource;
            // This is the same once-only guard as in SlotLoaded, so a row that loads again does
            // not get its drag handlers twice.
            if (!(element.Tag is bool))
            {
                element.Tag = true;
                DragDropManager.AddDragInitializeHandler(element, OnGridDragInitialise);
                DragDropManager.AddDragDropCompletedHandler(element, OnGridDragComplete);
            }
        }
    }
}
