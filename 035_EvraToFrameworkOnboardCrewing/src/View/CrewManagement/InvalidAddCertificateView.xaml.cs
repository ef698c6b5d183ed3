using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    public partial class InvalidAddCertificateView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the InvalidAddCertificateView class.
        /// </summary>
        public InvalidAddCertificateView()
        {
            // Builds the note and crew grid from XAML; TextBlockNote and GridViewComponents stay
            // null until this call returns.
            InitializeComponent();
        }
    }
}
