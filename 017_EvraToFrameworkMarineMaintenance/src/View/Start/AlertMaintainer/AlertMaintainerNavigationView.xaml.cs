/*
 * WPF view code-behind; all content comes from its XAML, which the constructor loads through
 * InitializeComponent.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    /// <summary>
    /// Interaction logic for AlertMaintainerNavigationView.xaml
    /// </summary>
    public partial class AlertMaintainerNavigationView
    {
        public AlertMaintainerNavigationView()
        {
            InitializeComponent();
        }
    }
}
