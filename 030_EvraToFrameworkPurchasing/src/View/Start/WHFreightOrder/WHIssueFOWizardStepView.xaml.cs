/*
 * Code-behind for a WPF wizard-step control laid out in XAML; its only logic passes hyperlink
 * navigation requests raised on the control to a shared helper.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.WHFreightOrder
{
    /// <summary>
    ///     Interaction logic for WHIssueFOWizardStepView.xaml
    /// </summary>
    public partial class WHIssueFOWizardStepView : UserControl
    {
        #region <INITIALIZATION>

        public WHIssueFOWizardStepView()
        {
            InitializeComponent();
        }

        #endregion

        #region <METHODS>

        #region <EVENT PROCESSING>

        /// <summary>
        /// The sender is cast to Hyperlink, so attaching this handler to any other element type
        /// throws InvalidCastException; the event args, including their Uri, are ignored.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion

        #endregion
    }
}
