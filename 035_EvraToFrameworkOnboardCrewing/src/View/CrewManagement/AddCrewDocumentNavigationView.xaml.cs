using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    /// <summary>
    /// Interaction logic for AddCrewDocumentNavigationView.xaml
    /// </summary>
    public partial class AddCrewDocumentNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the AddCrewDocumentNavigationView class.
        /// </summary>
        public AddCrewDocumentNavigationView()
        {
            // Named elements like GridViewDocumentList and ContextMenuDocuments exist only after
            // this call builds the tree, so any setup touching them must follow it.
            InitializeComponent();
        }
    }
}
