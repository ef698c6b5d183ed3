/*
 * Code-behind that keeps no logic in code; every element of the control comes from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FundRequestStartView.xaml
    /// </summary>
    public partial class FundRequestStartView : UserControl
    {
        public FundRequestStartView()
        {
            // Named elements stay null if this call is skipped.
            InitializeComponent();
        }
    }
}
