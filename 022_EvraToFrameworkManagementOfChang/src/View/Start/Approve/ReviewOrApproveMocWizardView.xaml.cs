namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ReviewOrApproveMocWizardView.xaml.
    /// </summary>
    public partial class ReviewOrApproveMocWizardView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewOrApproveMocWizardView" /> class.
        /// </summary>
        public ReviewOrApproveMocWizardView()
        {
            // The view holds only the busy indicator and wizard control; the steps are supplied
            // from elsewhere, so InitializeComponent must run before anything sets them.
            this.InitializeComponent();
        }
    }
}
