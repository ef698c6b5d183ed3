using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The side detail of a vetting title: its attachment, notes and information tabs.
    /// </summary>
    public partial class ComplianceSideDetailView : UserControl
    {
        public ComplianceSideDetailView()
        {
            InitializeComponent();
        }
    }
}
