/*
 * WPF user control whose code-behind holds no logic beyond loading its XAML markup.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselLogsTab.xaml
    /// </summary>
    public partial class ManningPerVesselLogsTab : System.Windows.Controls.UserControl
    {
        public ManningPerVesselLogsTab()
        {
            // Creates the elements declared in the XAML so they exist once construction ends.
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
