/*
 * WPF user control code-behind; its constructor only loads the control's XAML layout.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.SafeAct
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeSafeActDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeSafeActDetailTabView : UserControl
    {
        public AddOfficeSafeActDetailTabView()
        {
            // Builds the markup's element tree; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
