using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{

    public partial class AddCertificateNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the AddCertificateNavigationView class.
        /// </summary>
        public AddCertificateNavigationView()
        {
            // InitializeComponent loads the XAML and assigns the named fields such as ButtonSave
            // and GridViewCrewList; reading them before this line finds null.
            InitializeComponent();
        }
    }
}
