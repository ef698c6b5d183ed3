/*
 * Code-behind for a user control with no state or event handlers; the constructor only loads its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FundRequestStartItemsView.xaml
    /// </summary>
    public partial class FundRequestStartItemsView : UserControl
    {
        public FundRequestStartItemsView()
        {
            // Parses the XAML each time an instance is created.
            InitializeComponent();
        }
    }
}
