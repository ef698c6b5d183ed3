/*
 * WPF user control code-behind; its constructor only loads the control's XAML markup.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.SafeAct
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeSafeActView.xaml
    /// </summary>
    public partial class AddOfficeSafeActView : UserControl
    {
        public AddOfficeSafeActView()
        {
            // Builds the element tree; named elements stay null until this call.
            this.InitializeComponent();
        }
    }
}
