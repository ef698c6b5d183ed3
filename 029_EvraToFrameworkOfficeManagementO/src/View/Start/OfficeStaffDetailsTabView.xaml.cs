/*
 * Code-behind for a user control with no logic beyond loading the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeStaffDetailsTabView.xaml
    /// </summary>
    public partial class OfficeStaffDetailsTabView : UserControl
    {
        public OfficeStaffDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
