using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// The notes of a vetting title: add, edit and save a note.
    /// </summary>
    public partial class ComplianceSideDetailNotesTabView : UserControl
    {
        public ComplianceSideDetailNotesTabView()
        {
            InitializeComponent();
        }
    }
}
