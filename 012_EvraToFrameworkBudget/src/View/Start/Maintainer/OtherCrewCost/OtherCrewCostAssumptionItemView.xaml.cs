/*
 * Bare WPF user control code-behind; the constructor loads the XAML and adds nothing else.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for OtherCrewCostAssumptionItemView.xaml
    /// </summary>
    public partial class OtherCrewCostAssumptionItemView : System.Windows.Controls.UserControl
    {
        public OtherCrewCostAssumptionItemView()
        {
            // Instantiates the elements the XAML declares.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
