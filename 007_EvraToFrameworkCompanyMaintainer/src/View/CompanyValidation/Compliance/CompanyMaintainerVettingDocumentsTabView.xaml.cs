using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerVettingDocumentsTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerVettingDocumentsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerVettingDocumentsTabView"/> class.
        /// </summary>
        public CompanyMaintainerVettingDocumentsTabView()
        {
            // Loads the XAML, which builds the toolbar, the status filter check boxes, the
            // compliance grid and the details area. Every named field is null before this.
            this.InitializeComponent();
        }
    }
}
