using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MOCStartTab;
using System.Windows;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.ManagementOfChange.Classes;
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
        /// <summary>
        /// Alert dialog about pending stakeholder reviews. The class name differs from the file
        /// name, so search by class name when locating it.
        /// </summary>
        public MocStakeholderReviewPendingAlertDialogView()
        {
            // Must run before named elements or bindings from the XAML are available.
            InitializeComponent();
        }
    }
}
