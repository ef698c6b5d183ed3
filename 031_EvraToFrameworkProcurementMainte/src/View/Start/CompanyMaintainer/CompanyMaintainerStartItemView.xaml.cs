/*
 * Only constructs a WPF user control whose layout comes from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerStartItemView.xaml
    /// </summary>
    public partial class CompanyMaintainerStartItemView : UserControl
    {
        public CompanyMaintainerStartItemView()
        {
            // This must run first so the named XAML elements exist before anything uses them.
            this.InitializeComponent();
        }
    }
}
