/*
 * Code-behind for a WPF user control in the UserAccident views.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal.UserAccident
{
    /// <summary>
    /// Interaction logic for UserPersonalDetailsSubTabView.xaml
    /// </summary>
    public partial class UserPersonalDetailsSubTabView : UserControl
    {
        public UserPersonalDetailsSubTabView()
        {
            // Loads the paired XAML markup; without this call none of the declared elements are
            // created, so the control shows nothing.
            InitializeComponent();
        }
    }
}
