/*
 * Code-behind for a WPF user control that only loads its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentBrowseAddEditHazardDialogView.xaml
    /// </summary>
    public partial class RiskAssessmentBrowseAddEditHazardDialogView : UserControl
    {
        public RiskAssessmentBrowseAddEditHazardDialogView()
        {
            // Named markup elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
