/*
 * Code-behind for a user control that holds no logic; its constructor just loads the matching XAML
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    /// Interaction logic for OfficeManageActionNavigationView.xaml
    /// </summary>
    public partial class OfficeManageActionNavigationView : UserControl
    {
        public OfficeManageActionNavigationView()
        {
            InitializeComponent();
        }
    }
}
