namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for ChangePasswordView.xaml
    /// </summary>
    public partial class ChangePasswordView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the three password boxes and buttons; this control's code-behind attaches no
        /// handlers.
        /// </summary>
        public ChangePasswordView() {
            InitializeComponent();
        }
    }
}
