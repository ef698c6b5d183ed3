using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerActiveAttachmentTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerActiveAttachmentTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerActiveAttachmentTabView"/> class.
        /// </summary>
        public CompanyMaintainerActiveAttachmentTabView()
        {
            // Loads the XAML. GridViewAttachmentList and its nine columns can be reached through
            // their fields only after this call returns.
            this.InitializeComponent();
        }
    }
}
