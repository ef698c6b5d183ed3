/*
 * Code-behind for a WPF user control whose content is defined in its XAML markup; it adds only
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqDashboard
{
    /// <summary>
    /// Interaction logic for FundReqChartDialogView.xaml
    /// </summary>
    public partial class FundReqChartDialogView : UserControl
    {
        #region Constructors

        public FundReqChartDialogView()
        {
            // Builds the elements declared in the XAML; without this call the control would show
            // nothing.
            InitializeComponent();
        }

        #endregion
    }
}
