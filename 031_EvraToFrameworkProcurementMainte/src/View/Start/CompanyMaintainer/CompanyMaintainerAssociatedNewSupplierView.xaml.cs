/*
 * Code-behind for a WPF user control whose appearance and behaviour are defined in the paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAssociatedNewSupplierView.xaml
    /// </summary>
    public partial class CompanyMaintainerAssociatedNewSupplierView : UserControl
    {
        public CompanyMaintainerAssociatedNewSupplierView()
        {
            // Loads the XAML, so the named elements exist before any code uses them.
            InitializeComponent();
        }
    }
}
