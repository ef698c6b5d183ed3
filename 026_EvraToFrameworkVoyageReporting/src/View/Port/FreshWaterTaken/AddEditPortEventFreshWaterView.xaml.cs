/*
 * Code-behind of the fresh water port event edit view; its constructor only builds the
 * XAML-declared elements.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.FreshWaterTaken
{
    /// <summary>
    /// Interaction logic for AddEditPortEventFreshWaterView.xaml
    /// </summary>
    public partial class AddEditPortEventFreshWaterView : System.Windows.Controls.UserControl
    {
        public AddEditPortEventFreshWaterView()
        {
            InitializeComponent();
        }
    }
}
