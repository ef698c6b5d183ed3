/*
 * Code-behind for a dialog view built as a WPF user control; constructing it only loads its XAML
 * markup, with no added behaviour.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CancelServiceDialogView.xaml
    /// </summary>
    public partial class CancelServiceDialogView : UserControl
    {
        public CancelServiceDialogView()
        {
            this.InitializeComponent();
        }
    }
}
