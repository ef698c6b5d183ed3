using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerNoteTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerNoteTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerNoteTabView"/> class.
        /// </summary>
        public CompanyMaintainerNoteTabView()
        {
            // Loads the XAML, which creates TextBoxAddNote, the Add and Cancel buttons and
            // VListBoxNotesDetailList. Their fields are null before this.
            this.InitializeComponent();
        }
    }
}
