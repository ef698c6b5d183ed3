/*
 * Code-behind for a WPF user control; construction does nothing but load the matching XAML layout
 * into the control.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for VatMaintainerTabView.xaml
    /// </summary>
    public partial class VatMaintainerTabView : UserControl
    {
        public VatMaintainerTabView()
        {
            // Loads the XAML so the control's child elements are created and named fields are
            // assigned.
            InitializeComponent();
        }
    }
}
