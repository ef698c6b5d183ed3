/*
 * Code-behind for a WPF view that adds no logic of its own beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest
{
    /// <summary>
    /// Interaction logic for FundRequestConfigStartItemView.xaml
    /// </summary>
    public partial class FundRequestConfigStartItemView
    {
        public FundRequestConfigStartItemView()
        {
            // Builds the elements declared in the markup; named elements are null until this runs.
            this.InitializeComponent();
        }
    }
}
