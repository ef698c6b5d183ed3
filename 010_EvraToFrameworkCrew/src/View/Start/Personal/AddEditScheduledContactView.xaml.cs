using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AddEditScheduledContactView.xaml
    /// </summary>
    public partial class AddEditScheduledContactView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditScheduledContactView()
        {
            // InitializeComponent builds the named elements declared in the XAML, so any code that
            // uses HyperlinkEmail or the grid must run after this call.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Handles the Hyperlink RequestNavigate event of the Hyperlink_RequestNavigate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast assumes this handler is only wired to Hyperlink elements, as HyperlinkEmail
            // is in the XAML; attaching it to another sender type throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
