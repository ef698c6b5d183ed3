/*
 * Chooses a cell style for merged cells of a Telerik grid by reading style flags on the cell's
 * value. The grid calls SelectStyle for each merged cell, and the returned style comes from one of
 * the properties set from outside. The flag tests run in a fixed order where the first match wins.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.View.Start.DataTemplates
{
    public class MergeCellStyleSelector : StyleSelector
    {
        /// <summary>
        /// Any style property left unset yields null for the cases that select it.
        /// </summary>
        public Style DefaultStyle { get; set; }
        public Style ReadOnlyBoldFontWrapStyle { get; set; }

        public Style ReadOnlyStyle { get; set; }

        public Style ReadOnlySemiBoldFontWrapStyle { get; set; }

        public Style ReadOnlySemiBoldFontTrimmingStyle { get; set; }

        /// <summary>
        /// Returns DefaultStyle when the item is not a MergedCellInfo or its Value is not a
        /// MergedCellValueViewModel. Because the checks are ordered, a value flagged ReadOnlyCell,
        /// BoldFont, SemiBoldFont and Wrap gets ReadOnlyBoldFontWrapStyle.
        /// </summary>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is MergedCellInfo
                    && (item as MergedCellInfo).Value is MergedCellValueViewModel
                    && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.ReadOnlyCell)
                    && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.BoldFont)
                    && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.Wrap))
            {
                return this.ReadOnlyBoldFontWrapStyle;
            }
            else if (item is MergedCellInfo
                && (item as MergedCellInfo).Value is MergedCellValueViewModel
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.SemiBoldFont)
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.ReadOnlyCell)
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.Wrap))
            {
                return ReadOnlySemiBoldFontWrapStyle;
            }
            else if (item is MergedCellInfo
                && (item as MergedCellInfo).Value is MergedCellValueViewModel
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.ReadOnlyCell)
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.TrimmingText))
            {
                // Reached for ReadOnlyCell plus TrimmingText whether or not SemiBoldFont is set,
                // as long as neither wrap case above matched.
                return ReadOnlySemiBoldFontTrimmingStyle;
            }
            else if (item is MergedCellInfo
                && (item as MergedCellInfo).Value is MergedCellValueViewModel
                && ((item as MergedCellInfo).Value as MergedCellValueViewModel).StyleType.HasFlag(MergeCellValueStyleType.ReadOnlyCell))
            {
                // Any other read-only value, such as ReadOnlyCell with only BoldFont, falls here.
                return ReadOnlyStyle;
            }

            return DefaultStyle;
        }
    }
}
