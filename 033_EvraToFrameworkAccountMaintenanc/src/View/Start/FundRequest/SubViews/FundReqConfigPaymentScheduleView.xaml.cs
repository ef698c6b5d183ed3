/*
 * Code-behind for a WPF user control with no logic, whose construction only loads its XAML markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.SubViews
{
    /// <summary>
    /// Interaction logic for FundReqConfigPaymentScheduleView.xaml
    /// </summary>
    public partial class FundReqConfigPaymentScheduleView : UserControl
    {
        public FundReqConfigPaymentScheduleView()
        {
            // Parses the compiled XAML and builds the visual tree, so named elements can be used
            // only after this call returns.
            InitializeComponent();
        }
    }
}
