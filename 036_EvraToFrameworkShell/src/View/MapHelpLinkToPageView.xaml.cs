namespace EvraTo.Framework.Shell.View {
    /// <summary>
    /// Interaction logic for MapHelpLinkToPageView.xaml
    /// </summary>
    public partial class MapHelpLinkToPageView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Builds the source and link text boxes; this control's code-behind attaches no handlers.
        /// </summary>
        public MapHelpLinkToPageView() {
            InitializeComponent();
        }
    }
}
