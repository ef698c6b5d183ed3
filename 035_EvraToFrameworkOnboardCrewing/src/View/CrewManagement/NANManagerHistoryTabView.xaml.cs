using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{

    /// <summary>
    /// Interaction logic for NANManagerHistoryTabView.xaml
    /// </summary>
    public partial class NANManagerHistoryTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the NANManagerHistoryTabView class.
        /// </summary>
        public NANManagerHistoryTabView()
        {
            // Loads the NAN history layout from XAML; GridViewNANHistory and ButtonCancel are
            // unset until this runs, so code using them must come after.
            InitializeComponent();
        }
    }
}
