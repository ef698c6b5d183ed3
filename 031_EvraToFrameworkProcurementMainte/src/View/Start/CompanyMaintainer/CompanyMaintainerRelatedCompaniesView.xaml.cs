/*
 * Backs a WPF user control whose content is declared entirely in its paired XAML, adding no
 * behavior in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerRelatedCompaniesView.xaml
    /// </summary>
    public partial class CompanyMaintainerRelatedCompaniesView : UserControl
    {
        public CompanyMaintainerRelatedCompaniesView()
        {
            this.InitializeComponent();
        }
    }
}
