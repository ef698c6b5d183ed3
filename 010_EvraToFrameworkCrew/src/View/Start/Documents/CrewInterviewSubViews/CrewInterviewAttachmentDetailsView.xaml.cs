using EvraTo.Framework.Common;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FilesProvider;
namespace EvraTo.Framework.Crew.View.Start.Documents.CrewInterviewSubViews
{
    /// <summary>
    /// Interaction logic for CrewInterviewAttachmentDetailsView.xaml
    /// </summary>
    public partial class CrewInterviewAttachmentDetailsView : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// CrewInterviewAttachmentDetailsView
        /// </summary>
        public CrewInterviewAttachmentDetailsView()
        {
            // Builds the interview attachment panel from the XAML; named elements are null until
            // this runs, so anything that touches them must follow this call.
            InitializeComponent();
        }

    }
}
