using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewPersonalTabView.xaml
    /// </summary>
    public partial class OnboardCrewPersonalTabView : UserControl
    {
        #region Constructor
        public OnboardCrewPersonalTabView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private event methods
        /// <summary>
        /// Hyperlinks the request navigate.
        /// </summary>
        /// <param name="sender">Sending UI control reference</param>
        /// <param name="e">Event Argument reference</param>
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The cast holds because this handler is attached only to a Hyperlink in the XAML. The
            // helper receives the Hyperlink itself, and e.Uri is never read.
            Resource.Helpers.HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
        #endregion
   }
}
