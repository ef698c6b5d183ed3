using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for AttachmentDetailsTabView.xaml
    /// </summary>
    public partial class AttachmentDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentDetailsTabView"/> class.
        /// </summary>
        public AttachmentDetailsTabView()
        {
            // Builds the manuals and training documents grids declared in the markup.
            InitializeComponent();
        }
    }
}
