/*
 * Assigns row and column positions to the wrappers of a grid and reports how many rows and columns
 * the layout takes. One method lays items out in a near-square grid whose width comes from the
 * item count. The other fills a fixed number of columns in list order and uses reflection so that
 * an item whose control has a ColumnSpan above one takes a whole row. Both write RowIndex and
 * ColumnIndex directly onto the wrappers passed in, so list order decides the layout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public static class GridItemManager<T> where T : class
    {
        public static void UpdateGridItemIndex(IList<GridItemWrapper<T>> list, out int rowsCount, out int columnsCount)
        {
            if (list != null && list.Any())
            {
                // The width is the ceiling of the square root of the count, filled row by row: 5
                // items give ceil(2.24) = 3 columns, placed at (0,0), (0,1), (0,2), (1,0) and
                // (1,1).
                int columnCount = (int)Math.Ceiling(Math.Sqrt(list.Count));
                list.ToList().ForEach(
                    item =>
                    {
                        // IndexOf returns the first match, so a wrapper that appears twice in the
                        // list gets the first position both times.
                        int index = list.IndexOf(item);
                        item.RowIndex = index / columnCount;
                        item.ColumnIndex = index % columnCount;
                    });
            }

            bool hasItems = list != null && list.Any();
            // The counts are the largest assigned indexes plus one, so 5 items give 2 rows and 3
            // columns; a null or empty list gives 0 and 0.
            rowsCount = hasItems ? list.Max(item => item.RowIndex) + 1 : 0;
            columnsCount = hasItems ? list.Max(item => item.ColumnIndex) + 1 : 0;
        }

        public static void UpdateGridItemIndexByFixColumnCount(IList<GridItemWrapper<T>> list, out int rowsCount, int columnsCount)
        {
            int actualRowIndex = 0;
            int actualClumnIndex = 0;
            // The list must not be null, because foreach over a null list throws.
            foreach (var item in list)
            {
                #region Detect column span of the inner control
                var type = item.GetType();
                PropertyInfo prop = type.GetProperty("Item");
                // An item without an Item property, or whose Item is null, is skipped: its indexes
                // stay as they were and the position does not advance.
                if (prop != null)
                {
                    var control = prop.GetValue(item, null);
                    if (control != null)
                    {
                        var controlType = control.GetType();
                        PropertyInfo columnSpanProp = controlType.GetProperty("ColumnSpan");

                        bool newRowNeeded = false;
                        int columnSpan = 1;
                        if (columnSpanProp != null)
                        {
                            var columnSpanValue = columnSpanProp.GetValue(control, null);
                            if (columnSpanValue != null)
                            {
                                columnSpan = Convert.ToInt32(columnSpanValue);
                            }

                            // A span above one puts the control on a row of its own. A partly
                            // filled row is closed first, ColumnSpanIndex is set to the full
                            // column count, and the next item starts on the row after. Without a
                            // ColumnSpan property, or with a null value, the span stays 1.
                            if (columnSpan > 1)
                            {
                                // Entire row is used by one ViewModel
                                if (actualClumnIndex > 0)
                                {
                                    actualRowIndex = actualRowIndex + 1;
                                    actualClumnIndex = 0;
                                }
                                item.ColumnSpanIndex = columnsCount;
                                newRowNeeded = true;
                            }

                        }
                        #endregion

                        item.RowIndex = actualRowIndex;
                        item.ColumnIndex = actualClumnIndex;

                        #region Increment position
                        if (newRowNeeded)
                        {
                            // Start after another row
                            actualRowIndex = actualRowIndex + 1;
                            actualClumnIndex = 0;
                        }
                        else
                        {
                            // Standard control
                            actualClumnIndex = actualClumnIndex + 1;
                            // Wraps to a new row after columnsCount standard items: with 2
                            // columns, three items land at (0,0), (0,1) and (1,0), and rowsCount
                            // comes out as 2.
                            if (actualClumnIndex >= columnsCount)
                            {
                                // Start after another row
                                actualRowIndex = actualRowIndex + 1;
                                actualClumnIndex = 0;
                            }
                        }
                        #endregion

                    }
                }
            }

            rowsCount = actualRowIndex + 1;
        }
    }
}
