namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for HelpWindow.xaml
    /// </summary>
    public partial class HelpWindow : System.Windows.Window {
        
        /// <summary>
        /// Creates the embedded ChromiumWebBrowser named browser, declared in the XAML.
        /// </summary>
        public HelpWindow() {
            InitializeComponent();
        }
    }
}
