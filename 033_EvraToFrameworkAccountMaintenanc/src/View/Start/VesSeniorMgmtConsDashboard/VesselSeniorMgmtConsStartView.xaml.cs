/*
 * WPF code-behind whose constructor just loads the view's XAML content.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesselSeniorMgmtConsStartView.xaml
    /// </summary>
    public partial class VesselSeniorMgmtConsStartView
    {
        public VesselSeniorMgmtConsStartView()
        {
            // Named XAML elements stay null until this runs.
            this.InitializeComponent();
        }

    }
}
