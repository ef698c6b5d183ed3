using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Summary
{
    /// <summary>
    /// Interaction logic for OfficeHazOccViewDescriptionAndCommentView.xaml.
    /// </summary>
    public partial class OfficeHazOccViewDescriptionAndCommentView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccViewDescriptionAndCommentView"/> class.
        /// </summary>
        public OfficeHazOccViewDescriptionAndCommentView()
        {
            // Creates the read-only, wrapping description box. The view only displays text and
            // offers a close button, so editing must happen elsewhere.
            this.InitializeComponent();
        }
    }
}
