using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerArchievedAttachmentTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerArchievedAttachmentTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerArchievedAttachmentTabView"/> class.
        /// </summary>
        public CompanyMaintainerArchievedAttachmentTabView()
        {
            // Loads the XAML. GridViewArchievedList and its nine columns exist only after this
            // call, so configure the grid afterwards.
            this.InitializeComponent();
        }
    }
}
