/*
 * Code-behind for a dialog view built as a WPF user control; its constructor only builds the UI
 * declared in XAML, nothing more.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CloseServiceDialogView.xaml
    /// </summary>
    public partial class CloseServiceDialogView : UserControl
    {
        public CloseServiceDialogView()
        {
            this.InitializeComponent();
        }
    }
}
