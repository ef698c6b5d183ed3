/*
 * WPF user control that only loads its XAML layout on construction, with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.BankDetails
{
    /// <summary>
    /// Interaction logic for BankDetailsAddEditNavigationView.xaml
    /// </summary>
    public partial class BankDetailsAddEditNavigationView : UserControl
    {
        public BankDetailsAddEditNavigationView()
        {
            // Loads the XAML-declared layout; named elements exist only after this call has run.
            InitializeComponent();
        }
    }
}
