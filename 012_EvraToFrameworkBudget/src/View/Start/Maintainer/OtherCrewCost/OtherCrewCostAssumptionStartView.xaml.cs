/*
 * Code-behind for a WPF user control; construction just loads the XAML, which defines its content.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for OtherCrewCostAssumptionStartView.xaml
    /// </summary>
    public partial class OtherCrewCostAssumptionStartView : System.Windows.Controls.UserControl
    {
        public OtherCrewCostAssumptionStartView()
        {
            // Without this call none of the XAML elements are created.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
