using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for DocumentsCloudStatusView
    /// </summary>
    public partial class DocumentsCloudStatusView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsCloudStatusView"/> class.
        /// </summary>
        public DocumentsCloudStatusView()
        {
            // Loads the attachment cloud status grid and its yes and no buttons declared in XAML.
            InitializeComponent();
        }
    }
}
