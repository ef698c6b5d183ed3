/*
 * Constructs a WPF user control whose whole appearance is set in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for NavItemView.xaml
    /// </summary>
    public partial class NavItemView : UserControl
    {
        public NavItemView()
        {
            this.InitializeComponent();
        }
    }
}
