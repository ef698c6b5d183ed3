using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyDocuments
{
    /// <summary>
    /// Interaction logic for AccountCompanyDocumentAddView.xaml
    /// </summary>
    public partial class AccountCompanyDocumentAddView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCompanyDocumentAddView"/> class.
        /// </summary>
        public AccountCompanyDocumentAddView()
        {
            // Loads the document upload form from the XAML; its named controls exist only after
            // this call.
            InitializeComponent();
        }
    }
}
