/*
 * Code-behind for a WPF user control with no behaviour beyond loading its XAML-declared content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for MasterProfitAndLossDialogView.xaml
    /// </summary>
    public partial class MasterProfitAndLossDialogView : UserControl
    {
        public MasterProfitAndLossDialogView()
        {
            // Parses the paired markup and attaches the declared child elements to this control.
            this.InitializeComponent();
        }
    }
}
