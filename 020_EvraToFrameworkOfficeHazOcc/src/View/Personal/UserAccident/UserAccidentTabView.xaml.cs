/*
 * Code-behind for a WPF user control in the UserAccident views, whose content comes from its
 * paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal.UserAccident
{
    /// <summary>
    /// Interaction logic for UserAccidentTabView.xaml
    /// </summary>
    public partial class UserAccidentTabView : UserControl
    {
        public UserAccidentTabView()
        {
            InitializeComponent();
        }
    }
}
