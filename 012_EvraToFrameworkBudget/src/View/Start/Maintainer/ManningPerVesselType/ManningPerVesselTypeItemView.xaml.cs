/*
 * Minimal code-behind for a WPF user control; all of its content and behaviour come from the XAML
 * it loads.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselTypeItemView.xaml
    /// </summary>
    public partial class ManningPerVesselTypeItemView : System.Windows.Controls.UserControl
    {
        public ManningPerVesselTypeItemView()
        {
            // Loads that XAML into this instance.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
