/*
 * Chooses a cell style for merged grid cells from the StyleType flags of a
 * MergedCellValueViewModel held in MergedCellInfo.Value. The branches are checked from the most
 * specific flag combination down to plain ReadOnly, and the first match wins. Cells without that
 * view model, and cells lacking the ReadOnly flag, get DefaultStyle.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class VoyageMergeCellStyleSelector : StyleSelector
    {
        public Style DefaultStyle { get; set; }

        public Style ReadOnlyBoldFontWrapStyle { get; set; }

        public Style ReadOnlyStyle { get; set; }

        public Style ReadOnlySemiBoldFontWrapStyle { get; set; }

        public Style ReadOnlySemiBoldFontTrimmingStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            MergedCellInfo mergedCellInfo = item as MergedCellInfo;

            // When BoldFont, SemiBoldFont, ReadOnly and WrapText are all set, this branch wins and
            // the bold style is returned.
            if ((mergedCellInfo != null) && mergedCellInfo.Value is MergedCellValueViewModel
                && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.BoldFont))
                && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.ReadOnly))
                && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.WrapText)))
            {
                return ReadOnlyBoldFontWrapStyle;
            }
            else if ((mergedCellInfo != null) && mergedCellInfo.Value is MergedCellValueViewModel
                    && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.SemiBoldFont))
                    && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.ReadOnly))
                    && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.WrapText)))
            {
                return ReadOnlySemiBoldFontWrapStyle;
            }
            else if ((mergedCellInfo != null) && mergedCellInfo.Value is MergedCellValueViewModel
                        && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.ReadOnly))
                        && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.EllipsesOnTrimming)))
            {
                // This style is chosen from ReadOnly and EllipsesOnTrimming alone; no font flag is
                // checked.
                return ReadOnlySemiBoldFontTrimmingStyle;
            }
            else if ((mergedCellInfo != null) && mergedCellInfo.Value is MergedCellValueViewModel
                        && (((MergedCellValueViewModel)mergedCellInfo.Value).StyleType.HasFlag(MergeCellValueStyleType.ReadOnly)))
            {
                // Example: ReadOnly with BoldFont but without WrapText or EllipsesOnTrimming skips
                // the earlier branches and ends here.
                return ReadOnlyStyle;
            }

            // A non-matching item gets DefaultStyle here, not the base selector's result.
            return DefaultStyle;
        }
    }
}
