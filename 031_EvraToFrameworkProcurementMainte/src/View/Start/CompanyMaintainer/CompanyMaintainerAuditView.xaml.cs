/*
 * Code-behind for a WPF user control; the part shown here only loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAuditView.xaml
    /// </summary>
    public partial class CompanyMaintainerAuditView : UserControl
    {
        public CompanyMaintainerAuditView()
        {
            // Must run first, because the named XAML elements are null until it does.
            InitializeComponent();
        }
    }
}
