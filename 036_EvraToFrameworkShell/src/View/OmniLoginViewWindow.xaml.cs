/*
 * Code-behind for a window that sizes itself from the primary screen and closes via a click
 * handler.
 */
namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for OmniLoginViewWindow.xaml
    /// </summary>
    public partial class OmniLoginViewWindow : System.Windows.Window {
        
        public OmniLoginViewWindow() {
            InitializeComponent();
            // A 1080-pixel-high primary screen gives a height of 750.
            this.Height = System.Windows.SystemParameters.PrimaryScreenHeight / 1.44;
            this.Width = System.Windows.SystemParameters.PrimaryScreenWidth / 3.07;
        }
        
        private void PART_closebutton1_Click(object sender, System.Windows.RoutedEventArgs e) {
            Close();
        }
    }
}
