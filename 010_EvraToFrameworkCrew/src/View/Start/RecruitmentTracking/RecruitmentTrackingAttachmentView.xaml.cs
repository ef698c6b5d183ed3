using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for RecruitmentTrackingAttachmentView.xaml
    /// </summary>
    public partial class RecruitmentTrackingAttachmentView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of RecruitmentTrackingAttachment view
        /// </summary>
        public RecruitmentTrackingAttachmentView()
        {
            // GridMain is declared empty in the XAML, so anything shown here must be added to it
            // after this call.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
