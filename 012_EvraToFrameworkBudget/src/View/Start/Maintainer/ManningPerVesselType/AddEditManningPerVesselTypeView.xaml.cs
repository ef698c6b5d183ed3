/*
 * Code-behind for a WPF user control that only loads its XAML markup, with warnings for
 * undocumented public members suppressed.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for AddEditManningPerVesselTypeView.xaml
    /// </summary>
    public partial class AddEditManningPerVesselTypeView : System.Windows.Controls.UserControl
    {
        public AddEditManningPerVesselTypeView()
        {
            // Without this call the control renders empty.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
