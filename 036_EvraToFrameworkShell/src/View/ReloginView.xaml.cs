namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for ReloginView.xaml
    /// </summary>
    public partial class ReloginView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the login fields, Windows-authentication checkbox and failure message text block.
        /// </summary>
        public ReloginView() {
            InitializeComponent();
        }
    }
}
