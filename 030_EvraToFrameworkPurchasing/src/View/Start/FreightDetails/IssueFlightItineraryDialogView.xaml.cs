#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Purchasing.View.Start.FreightDetails
{
    /// <summary>
    /// Interaction logic for IssueFlightItineraryDialogView.xaml
    /// </summary>
    public partial class IssueFlightItineraryDialogView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IssueFlightItineraryDialogView Class.
        /// </summary>
        public IssueFlightItineraryDialogView()
        {
            // Builds the XAML tree. Until it runs, the email hyperlinks, the radio buttons and the
            // delivery content control are null.
            this.InitializeComponent();
        }
        #endregion
    }
}
