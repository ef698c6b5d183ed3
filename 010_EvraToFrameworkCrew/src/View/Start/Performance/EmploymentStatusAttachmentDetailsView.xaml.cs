using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for EmploymentStatusAttachmentDetailsView.xaml
    /// </summary>
    public partial class EmploymentStatusAttachmentDetailsView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmploymentStatusAttachmentDetailsView()
        {
            // Creates the attachment busy indicator, which holds no child in XAML, so any
            // attachment content must be supplied after this call.
            InitializeComponent();
        }
    }
}
