/*
 * WPF user control code-behind; its constructor only loads the control's XAML layout.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.UnsafeAct
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeUnsafeActDetailTabView.xaml
    /// </summary>
    public partial class AddOfficeUnsafeActDetailTabView : UserControl
    {
        public AddOfficeUnsafeActDetailTabView()
        {
            // Builds the markup's element tree; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
