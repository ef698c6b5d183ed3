/*
 * Code-behind for the linked associated jobs pending alert dialog. Its only logic is loading the
 * XAML-defined content in the constructor.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCLinkedAssociatedJobsRwdPendingAlertDialogView.xaml
    /// </summary>
    public partial class MocLinkedAssociatedJobsRwdPendingAlertDialogView : UserControl
    {
        public MocLinkedAssociatedJobsRwdPendingAlertDialogView()
        {
            // This builds the markup's element tree and named fields, so it must run before any of
            // them are used.
            InitializeComponent();
        }
    }
}
