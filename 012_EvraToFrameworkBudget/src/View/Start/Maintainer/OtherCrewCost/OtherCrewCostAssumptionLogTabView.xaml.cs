/*
 * WPF user control whose code-behind only loads its XAML; warning 1591 is disabled for the type.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for OtherCrewCostAssumptionLogTabView.xaml
    /// </summary>
    public partial class OtherCrewCostAssumptionLogTabView : System.Windows.Controls.UserControl
    {
        public OtherCrewCostAssumptionLogTabView()
        {
            // Loads the markup so the control has content.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
