/*
 * Code-behind for a WPF user control; constructing it loads the matching XAML markup, and this
 * part adds no behavior of its own.
 */
namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for RiskAssessmentAttachmentsTabView.xaml
    /// </summary>
    public partial class RiskAssessmentAttachmentsTabView : UserControl
    {
        #region "UI Events Region"
        public RiskAssessmentAttachmentsTabView()
        {
            this.InitializeComponent();            
        }
        #endregion
    }
}
