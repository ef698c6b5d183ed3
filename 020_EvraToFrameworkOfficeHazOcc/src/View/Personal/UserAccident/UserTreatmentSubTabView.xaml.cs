/*
 * Code-behind for a WPF user control; creating it runs InitializeComponent, which builds the
 * elements declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal.UserAccident
{
    /// <summary>
    /// Interaction logic for UserTreatmentSubTabView.xaml
    /// </summary>
    public partial class UserTreatmentSubTabView : UserControl
    {
        public UserTreatmentSubTabView()
        {
            InitializeComponent();
        }
    }
}
