/*
 * Code-behind for the stakeholder review pending alert dialog. The constructor only loads the
 * XAML-defined layout and bindings.
 */
using Telerik.Windows.Controls;
using System.Windows;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using Telerik.Windows.Controls.GridView;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MocStakeholderReviewPendingAlertDialogView.xaml
    /// </summary>
    public partial class MocStakeholderReviewPendingAlertDialogView : UserControl
    {
        public MocStakeholderReviewPendingAlertDialogView()
        {
            // This creates the markup's elements, so it must run before anything touches them.
            InitializeComponent();
        }
    }
}
