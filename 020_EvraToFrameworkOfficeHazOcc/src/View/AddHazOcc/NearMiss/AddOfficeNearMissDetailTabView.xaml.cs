/*
 * WPF user control code-behind; its constructor only loads the control's XAML layout.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.NearMiss
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeNearMissDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeNearMissDetailTabView : UserControl
    {
        public AddOfficeNearMissDetailTabView()
        {
            // Builds the markup's element tree; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
