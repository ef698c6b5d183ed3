/*
 * WPF user control code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for AddCrewNavigationView.xaml
    /// </summary>
    public partial class AddCrewNavigationView : UserControl
    {
        #region Constructor
        public AddCrewNavigationView()
        {
            // Builds the element tree from the paired XAML; omitting it leaves the control empty.
            InitializeComponent();
        }
        #endregion
    }
}
