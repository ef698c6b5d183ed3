using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// Keeps the lineup grid's column order as the user arranged it.
    /// </summary>
    public static class LineupGridViewExtensions
    {
        /// <summary>
        /// Calls onColumnOrderChanged with every column's display index by unique name whenever a
        /// column is moved.
        /// </summary>
        public static void AddHandlerForColumnOrderChange(this VGridView gridView, Action<Dictionary<string, int>> onColumnOrderChanged)
        {
            var descriptor = DependencyPropertyDescriptor.FromProperty(GridViewColumn.DisplayIndexProperty, typeof(GridViewColumn));
            foreach (GridViewColumn column in gridView.Columns)
            {
                descriptor.AddValueChanged(column, (s, e) => onColumnOrderChanged(gridView.Columns.Where(x => !string.IsNullOrWhiteSpace(x.UniqueName)).GroupBy(x => x.UniqueName).ToDictionary(x => x.Key, x => x.First().DisplayIndex)));
            }
        }

        /// <summary>
        /// Puts each column named in displayIndexByUniqueName at its saved place; the others stay.
        /// </summary>
        public static void ReOrderGridColumns(this VGridView gridView, Dictionary<string, int> displayIndexByUniqueName)
        {
            foreach (GridViewColumn column in gridView.Columns)
            {
                if (displayIndexByUniqueName != null && column.UniqueName != null && displayIndexByUniqueName.TryGetValue(column.UniqueName, out int displayIndex))
                {
                    column.DisplayIndex = displayIndex;
                }
            }
        }
    }
}
