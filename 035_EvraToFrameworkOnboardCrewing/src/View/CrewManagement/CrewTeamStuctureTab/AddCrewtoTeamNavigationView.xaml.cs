/*
 * Code-behind for a WPF user control that holds no behaviour; what it displays is defined in its
 * XAML file.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for AddCrewToTeamNavigationView.xaml
    /// </summary>
    public partial class AddCrewToTeamNavigationView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AddCrewToTeamNavigationView()
        {
            // Builds the elements declared in XAML; skipping it leaves the control blank.
            InitializeComponent();
        }

        #endregion
    }
}
