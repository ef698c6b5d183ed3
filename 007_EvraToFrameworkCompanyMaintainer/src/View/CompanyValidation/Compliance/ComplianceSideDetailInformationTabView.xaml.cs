using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The information of a vetting title: its author, vetting and evidence types and its approval levels.
    /// </summary>
    public partial class ComplianceSideDetailInformationTabView : UserControl
    {
        public ComplianceSideDetailInformationTabView()
        {
            InitializeComponent();
        }
    }
}
