/*
 * Builds a stacked drag preview from at most the first five drag items, with each one shifted by 4
 * pixels and faded in steps of 0.2.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ViewModel
{
    public class DragAndDropItems : ObservableCollection<DragAndDropItem>
    {
        /// <summary>
        /// Private, so instances can only be created through GetDragItems.
        /// </summary>
        private DragAndDropItems() : base()
        {

        }

        public static DragAndDropItems GetDragItems(IEnumerable<IDragData> items)
        {
            var col = new DragAndDropItems();

            var dragItems = items.Take(5).ToList();

            var totalElements = dragItems.Count - 1;

            // Items are added last-first. With 3 items, totalElements is 2: i=2 gets opacity 1 and
            // margin 8, while i=0 gets opacity 0.6 and margin 0.
            for (int i = totalElements; i >= 0; i--)
            {
                var item = dragItems[i];

                var index = totalElements - i;
                var oi = new DragAndDropItem()
                {
                    Data = item,
                    Margin = new Thickness( i * 4, i * 4, 0,0 ),
                    Opacity = 1 - index * 0.2,
                    Index = i
                };
                col.Add(oi);
            }

            // The default view is sorted by Index, so views bound to it list the first drag item
            // first even though it was added last.
            ICollectionView oldestFirst = CollectionViewSource.GetDefaultView(col);
            oldestFirst.SortDescriptions.Add(new SortDescription("Index", ListSortDirection.Ascending));

            return col;
        }
    }

    public class DragAndDropItem : ObservableObject
    {
        public int Index { get; set; }
        public IDragData Data { get; set; }
        public double Opacity { get; set; }
        public Thickness Margin { get; set; }
    }
}
