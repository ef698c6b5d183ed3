/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML markup.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for OtherCrewCostAssumptionItemsView.xaml
    /// </summary>
    public partial class OtherCrewCostAssumptionItemsView : System.Windows.Controls.UserControl
    {
        public OtherCrewCostAssumptionItemsView()
        {
            // Creates the control's visual tree from that markup.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
