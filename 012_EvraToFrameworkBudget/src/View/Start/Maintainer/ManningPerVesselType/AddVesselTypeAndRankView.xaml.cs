/*
 * Plain WPF user control code-behind: the constructor loads the XAML, which defines everything the
 * control shows.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for AddVesselTypeAndRankView.xaml
    /// </summary>
    public partial class AddVesselTypeAndRankView : System.Windows.Controls.UserControl
    {
        public AddVesselTypeAndRankView()
        {
            // Builds the elements declared in the XAML.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
