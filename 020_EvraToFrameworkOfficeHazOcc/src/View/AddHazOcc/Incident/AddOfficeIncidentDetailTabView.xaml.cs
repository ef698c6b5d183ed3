/*
 * WPF user control code-behind; its constructor only loads the control's XAML layout.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.Incident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeIncidentDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeIncidentDetailTabView : UserControl
    {
        public AddOfficeIncidentDetailTabView()
        {
            // Builds the markup's element tree; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
