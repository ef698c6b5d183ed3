using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyDocuments
{
    /// <summary>
    /// Interaction logic for AccountCompanyDocumentListView.xaml
    /// </summary>
    public partial class AccountCompanyDocumentListView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCompanyDocumentListView"/> class.
        /// </summary>
        public AccountCompanyDocumentListView()
        {
            // Builds the document list from the XAML; anything that touches its named controls
            // must come after this line.
            InitializeComponent();
        }
    }
}
