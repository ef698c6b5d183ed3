using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerSupportingDocumentsTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerSupportingDocumentsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerSupportingDocumentsTabView"/> class.
        /// </summary>
        public CompanyMaintainerSupportingDocumentsTabView()
        {
            // Loads the XAML and creates ChromiumWebBrowser. The browser field stays null until
            // this call returns, so navigate only afterwards.
            this.InitializeComponent();
        }
    }
}
