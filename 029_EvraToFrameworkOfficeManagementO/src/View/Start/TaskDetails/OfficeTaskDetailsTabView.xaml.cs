/*
 * Code-behind for a WPF user control; its constructor loads the XAML-declared interface and
 * defines nothing further.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    /// Interaction logic for OfficeTaskDetailsTabView.xaml
    /// </summary>
    public partial class OfficeTaskDetailsTabView : UserControl
    {
        public OfficeTaskDetailsTabView()
        {
            // Without this call the control shows nothing and its named fields stay null.
            InitializeComponent();
        }
    }
}
