/*
 * WPF user control code-behind; its constructor only loads the control's XAML markup.
 */
namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.NearMiss
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddOfficeNearMissView.xaml
    /// </summary>
    public partial class AddOfficeNearMissView : UserControl
    {
        public AddOfficeNearMissView()
        {
            // Builds the element tree; named elements stay null until this call.
            this.InitializeComponent();
        }
    }
}
