using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerAddAttachmentDialogView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddAttachmentDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerAddAttachmentDialogView"/> class.
        /// </summary>
        public CompanyMaintainerAddAttachmentDialogView()
        {
            // Loads the XAML, which creates AddAttachmentControl. Any code that reads that field
            // before this call will see null.
            this.InitializeComponent();
        }
    }
}
