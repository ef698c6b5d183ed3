/*
 * A WPF UserControl whose code-behind just loads the tab content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    /// <summary>
    /// Interaction logic for VesselCompanyListingTabView.xaml
    /// </summary>
    public partial class VesselCompanyListingTabView : UserControl
    {
        public VesselCompanyListingTabView()
        {
            // Must come before any use of named elements from the markup.
            InitializeComponent();
        }
    }
}
