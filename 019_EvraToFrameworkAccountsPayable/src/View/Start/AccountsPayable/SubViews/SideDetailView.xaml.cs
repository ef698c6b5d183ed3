/*
 * Code-behind for a side detail panel whose grid export handler turns cell values into plain text
 * and drops some elements from the export. The constructor only loads the XAML layout.
 */
using System;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews {
    
    
    /// <summary>
    /// SideDetailView
    /// </summary>
    public partial class SideDetailView : System.Windows.Controls.UserControl {
        
        public SideDetailView() {
            InitializeComponent();
        }
        
        private void GridViewInvoiceDetails_ElementExporting(object sender, GridViewElementExportingEventArgs e) {
            // Exact type match, so TextBlock subclasses are not converted; the control is replaced
            // by its text so the export holds a string.
            if (e.Value != null && e.Value.GetType() == typeof(System.Windows.Controls.TextBlock)) {
                e.Value = (e.Value as System.Windows.Controls.TextBlock).Text;
            }
            else if (e.Value != null && e.Value.GetType() == typeof(DateTime)) {
                // A boxed DateTime always unboxes to a DateTime? with a value, so dates are
                // written as strings in the application's date format.
                DateTime? date = e.Value as DateTime?;
                if (date.HasValue) {
                    e.Value = date.Value.ToString(Constants.ApplicationDateFormat);
                }
            }
            
            // Data rows are never cancelled; the checks below apply only to other elements.
            if (e.Element != ExportElement.Row) {
                if (e.Element == ExportElement.GroupHeaderRow
                    || e.Element == ExportElement.FooterCell
                    || e.Element == ExportElement.GroupHeaderRow
                    || e.Element == ExportElement.GroupFooterCell) {
                    e.Cancel = true;
                }
                
                // Cells tied to a checkbox column (exact type) are left out of the export.
                if (e.Context != null && e.Context.GetType() == typeof(VGridViewCheckboxColumn)) {
                    e.Cancel = true;
                }
                
                // Wrapper objects have no text form above, so such cells are skipped.
                if (e.Value != null && e.Value.GetType() == typeof(AccountsPayableInvoiceWrapper)) {
                    e.Cancel = true;
                }
            }
        }
    }
}
