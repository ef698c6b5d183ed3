/*
 * Code-behind for the add/edit view used to manage task actions. Construction only loads the
 * view's XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails;

namespace EvraTo.Framework.ManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    /// Interaction logic for ManageActionAddEditView.xaml
    /// </summary>
    public partial class ManageActionAddEditView : UserControl
    {
        public ManageActionAddEditView()
        {
            // This builds the markup's element tree, so it must run before anything uses those
            // elements.
            InitializeComponent();
        }
    }
}
