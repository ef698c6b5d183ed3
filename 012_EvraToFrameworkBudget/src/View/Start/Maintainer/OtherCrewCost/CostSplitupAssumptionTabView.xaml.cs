/*
 * Code-behind for a WPF user control that does nothing but load its XAML in the constructor.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for CostSplitupAssumptionTabView.xaml
    /// </summary>
    public partial class CostSplitupAssumptionTabView : System.Windows.Controls.UserControl
    {
        public CostSplitupAssumptionTabView()
        {
            // Builds the tree of elements the markup defines.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
