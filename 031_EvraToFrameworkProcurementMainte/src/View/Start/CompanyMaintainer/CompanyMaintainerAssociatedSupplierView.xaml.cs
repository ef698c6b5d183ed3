/*
 * Pairs this WPF user control with its XAML, which supplies all of its layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAssociatedSupplierView.xaml
    /// </summary>
    public partial class CompanyMaintainerAssociatedSupplierView : UserControl
    {
        public CompanyMaintainerAssociatedSupplierView()
        {
            // Generated from the XAML; it parses the markup and builds the control's visual tree.
            InitializeComponent();
        }
    }
}
