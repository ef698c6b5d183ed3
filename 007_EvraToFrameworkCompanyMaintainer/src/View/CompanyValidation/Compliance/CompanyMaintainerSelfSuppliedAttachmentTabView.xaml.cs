using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerSelfSuppliedAttachmentTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerSelfSuppliedAttachmentTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerSelfSuppliedAttachmentTabView"/> class.
        /// </summary>
        public CompanyMaintainerSelfSuppliedAttachmentTabView()
        {
            // Loads the XAML and attaches VGridViewSelectionBehavior to the grid. The selection
            // column and the behavior exist only after this call has run.
            this.InitializeComponent();
        }
    }
}
