namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    using System.Windows.Controls;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer;

    /// <summary>
    /// Interaction logic for AlertMaintainerChecklistTabView.xaml
    /// </summary>
    public partial class AlertMaintainerChecklistTabView : UserControl
    {
        /// <summary>
        /// Constructor to initialize the components
        /// </summary>
        public AlertMaintainerChecklistTabView()
        {
            // Loads the checklist tab layout; code reading controls declared in the XAML must come
            // after this call.
            this.InitializeComponent();
        }
    }
}
