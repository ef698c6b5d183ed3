using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The compliance tab of the vetting sign-off page: its vetting documents and supporting documents tabs.
    /// </summary>
    public partial class VettingApproverSignOffComplianceTabView : UserControl
    {
        public VettingApproverSignOffComplianceTabView()
        {
            InitializeComponent();
        }
    }
}
