/*
 * Code-behind for a WPF user control that adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    public partial class VesVatReportBatchStatusDialogView : UserControl
    {
        public VesVatReportBatchStatusDialogView()
        {
            // Loads the paired XAML; without this call, none of its declared elements are created.
            InitializeComponent();
        }
    }
}
