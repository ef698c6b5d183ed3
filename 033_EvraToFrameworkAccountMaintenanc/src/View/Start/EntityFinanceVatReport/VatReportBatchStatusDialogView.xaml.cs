/*
 * Code-behind for a XAML-defined user control that adds no logic of its own.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    using System.Windows.Controls;

    public partial class VatReportBatchStatusDialogView : UserControl
    {
        public VatReportBatchStatusDialogView()
        {
            // Builds the element tree from the XAML; named element fields stay null until this
            // runs.
            this.InitializeComponent();
        }
    }
}
