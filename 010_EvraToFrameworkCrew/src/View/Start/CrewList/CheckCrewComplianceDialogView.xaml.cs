using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CheckCrewComplianceDialogView.xaml
    /// </summary>
    public partial class CheckCrewComplianceDialogView : UserControl
    {
        /// <summary>
        /// Initialized dialog boc
        /// </summary>
        public CheckCrewComplianceDialogView()
        {
            // Builds the dialog's XAML content and assigns named elements; they stay null until
            // this call returns.
            this.InitializeComponent();
        }
    }
}
