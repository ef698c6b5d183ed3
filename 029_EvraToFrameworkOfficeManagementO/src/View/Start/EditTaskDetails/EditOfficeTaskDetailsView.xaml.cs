/*
 * Code-behind for the task-details user control, with no logic beyond loading the markup that
 * defines it.
 */
using System.Windows;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for EditOfficeTaskDetailsView.xaml
    /// </summary>
    public partial class EditOfficeTaskDetailsView : System.Windows.Controls.UserControl
    {
        public EditOfficeTaskDetailsView()
        {
            // Must run before anything touches named elements, since they are created here.
            InitializeComponent();
        }
    }
}
