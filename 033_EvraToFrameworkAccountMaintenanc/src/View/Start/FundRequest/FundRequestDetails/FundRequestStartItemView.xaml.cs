/*
 * Adds nothing beyond construction, holding no fields or handlers, so whatever the control shows
 * is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FundRequestStartItemView.xaml
    /// </summary>
    public partial class FundRequestStartItemView : UserControl
    {
        public FundRequestStartItemView()
        {
            // Must run before the control's named elements are used.
            InitializeComponent();
        }
    }
}
