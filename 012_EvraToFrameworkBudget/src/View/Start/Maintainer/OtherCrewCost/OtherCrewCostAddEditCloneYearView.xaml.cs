/*
 * WPF user control whose code-behind carries no state or handlers and only loads its XAML.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for OtherCrewCostAddEditCloneYearView.xaml
    /// </summary>
    public partial class OtherCrewCostAddEditCloneYearView : System.Windows.Controls.UserControl
    {
        public OtherCrewCostAddEditCloneYearView()
        {
            // Loads the XAML; skip it and the control stays blank.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
