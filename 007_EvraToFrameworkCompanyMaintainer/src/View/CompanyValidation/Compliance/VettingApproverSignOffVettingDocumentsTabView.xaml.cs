using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The vetting titles of the company at sign-off: fail a title, view and add its documents, and its side detail.
    /// </summary>
    public partial class VettingApproverSignOffVettingDocumentsTabView : UserControl
    {
        public VettingApproverSignOffVettingDocumentsTabView()
        {
            InitializeComponent();
        }
    }
}
