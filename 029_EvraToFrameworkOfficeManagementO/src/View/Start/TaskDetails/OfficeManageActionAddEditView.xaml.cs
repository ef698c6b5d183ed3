/*
 * Code-behind for a user control whose constructor only loads its XAML layout and adds no
 * behavior.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    /// Interaction logic for OfficeManageActionAddEditView.xaml
    /// </summary>
    public partial class OfficeManageActionAddEditView : UserControl
    {
        public OfficeManageActionAddEditView()
        {
            InitializeComponent();
        }
    }
}
