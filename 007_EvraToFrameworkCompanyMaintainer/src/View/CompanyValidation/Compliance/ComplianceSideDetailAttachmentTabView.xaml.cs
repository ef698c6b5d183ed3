using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The attachments of a vetting title: add, view, preview and delete.
    /// </summary>
    public partial class ComplianceSideDetailAttachmentTabView : UserControl
    {
        public ComplianceSideDetailAttachmentTabView()
        {
            InitializeComponent();
        }
    }
}
