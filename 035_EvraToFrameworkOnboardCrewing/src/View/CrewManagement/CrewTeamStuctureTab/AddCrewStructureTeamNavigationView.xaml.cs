/*
 * WPF user control code-behind with no logic of its own; all of its content comes from its XAML
 * markup.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for AddCrewStructureTeamNavigationView.xaml
    /// </summary>
    public partial class AddCrewStructureTeamNavigationView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AddCrewStructureTeamNavigationView()
        {
            // Loads and builds the markup; without this call the control renders empty.
            InitializeComponent();
        }

        #endregion
    }
}
