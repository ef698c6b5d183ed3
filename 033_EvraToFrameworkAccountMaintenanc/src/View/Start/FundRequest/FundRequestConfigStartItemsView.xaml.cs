/*
 * Code-behind for a WPF view whose only work is to load the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest
{
    /// <summary>
    /// Interaction logic for FundRequestConfigStartItemsView.xaml
    /// </summary>
    public partial class FundRequestConfigStartItemsView
    {
        public FundRequestConfigStartItemsView()
        {
            // Creates the controls described in the markup so that bindings and named elements
            // exist.
            this.InitializeComponent();
        }
    }
}
