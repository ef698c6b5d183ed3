using EvraTo.Framework.Common;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FilesProvider;

namespace EvraTo.Framework.Crew.View.Start.Documents.DispensationSubViews
{
    /// <summary>
    /// Interaction logic for DispensationAttachmentDetailsView.xaml
    /// </summary>
    public partial class DispensationAttachmentDetailsView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// DispensationAttachmentDetailsView
        /// </summary>
        public DispensationAttachmentDetailsView()
        {
            // Builds the attachment panel from the XAML; named elements are null until this runs,
            // so anything that touches them must follow this call.
            InitializeComponent();
        }
    }
}
