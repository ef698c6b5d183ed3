using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// The attachments and links of an appraisal.
    /// </summary>
    public partial class AppraisalAttachmentsView : UserControl
    {
        public AppraisalAttachmentsView()
        {
            InitializeComponent();
        }
    }
}
