/*
 * Code-behind for a user control that loads its markup and reshapes grid export output. Text
 * blocks become their text and dates use the application date format. Group rows and cells, footer
 * rows, cells of the checkbox column and payee-and-bank wrapper values are left out, while header
 * cells are always kept.
 */
using System;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisation.AwaitingFinalisationSubTab
{
    public partial class AwaitingFinalisationTypeTabView : UserControl
    {
        public AwaitingFinalisationTypeTabView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called for each exported element. Replacing e.Value changes what gets written, and
        /// setting e.Cancel drops the element from the export.
        /// </summary>
        private void VGridViewVoucherList_ElementExporting(object sender, GridViewElementExportingEventArgs e)
        {
            // Exact type matches are used, so a subclass of TextBlock passes through unconverted.
            if (e.Value != null && e.Value.GetType() == typeof(TextBlock))
            {
                e.Value = (e.Value as TextBlock).Text;
            }
            else if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
            {
                System.DateTime? _dateValue = e.Value as System.DateTime?;
                if (_dateValue != null)
                {
                    e.Value = _dateValue.Value.ToString(Constants.ApplicationDateFormat); 
                }
            }
            // Header cells skip every cancel check, so column titles stay in the export even when
            // that column's data cells are dropped.
            if (e.Element != ExportElement.HeaderCell)
            {
                if (e.Element == ExportElement.GroupHeaderRow || e.Element == ExportElement.GroupIndentCell || e.Element == ExportElement.GroupFooterRow || e.Element == ExportElement.FooterRow || e.Element == ExportElement.GroupHeaderCell)
                {
                    e.Cancel = true;
                }
                if (e.Context != null && e.Context.GetType() == typeof(EvraTo.Framework.Resource.Controls.VGridViewCheckboxColumn))
                {
                    e.Cancel = true;
                }
                // This test sees the value after the conversions above, which leave a wrapper
                // value untouched.
                if (e.Value != null && e.Value.GetType() == typeof(AccountsPayablePayeeAndBankWrapper))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
