/*
 * WPF user control code-behind; its constructor only loads the control's XAML markup.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.UnsafeAct
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeUnsafeActView.xaml
    /// </summary>
    public partial class AddOfficeUnsafeActView : UserControl
    {
        public AddOfficeUnsafeActView()
        {
            // Builds the element tree; named elements stay null until this call.
            this.InitializeComponent();
        }
    }
}
