using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for NotesAttachmentDetailsView.xaml
    /// </summary>
    public partial class NotesAttachmentDetailsView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public NotesAttachmentDetailsView()
        {
            // The XAML declares only BusyIndicatorAttachment, so attachment content must be placed
            // into that indicator after this call.
            InitializeComponent();
        }
        #endregion
    }
}
