namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for AboutDetailView.xaml
    /// </summary>
    public partial class AboutDetailView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the named tab, group and button elements from the XAML; this control's
        /// code-behind adds no handlers of its own.
        /// </summary>
        public AboutDetailView() {
            InitializeComponent();
        }
    }
}
