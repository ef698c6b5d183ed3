namespace EvraTo.Framework.Crew.View.Start.BioData
{
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using EvraTo.Framework.Resource.Helpers;

    /// <summary>
    /// Interaction logic for CrewBioDataItemView.xaml
    /// </summary>
    public partial class CrewBioDataItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewBioDataItemView"/> class.
        /// </summary>
        public CrewBioDataItemView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the RequestNavigate event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast assumes this handler is wired only to Hyperlink elements in the XAML; any
            // other sender throws InvalidCastException. Navigation is left to HyperlinkHelper, so
            // the e-mail link opens the same way as other shared links.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

    }
}
