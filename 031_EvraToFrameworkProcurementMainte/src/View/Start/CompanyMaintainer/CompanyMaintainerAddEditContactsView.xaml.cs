/*
 * Code-behind for a WPF user control whose constructor only builds the UI declared in its XAML; no
 * fields, state or handlers are added.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CompanyMaintainerAddEditContactsView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddEditContactsView : UserControl
    {
        public CompanyMaintainerAddEditContactsView()
        {
            this.InitializeComponent();
        }
    }
}
