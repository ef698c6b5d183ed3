using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The supporting documents of the company at vetting sign-off, in the document list page.
    /// </summary>
    public partial class VettingApproverSignOffSupportingDocumentsTabView : UserControl
    {
        public VettingApproverSignOffSupportingDocumentsTabView()
        {
            InitializeComponent();
        }
    }
}
