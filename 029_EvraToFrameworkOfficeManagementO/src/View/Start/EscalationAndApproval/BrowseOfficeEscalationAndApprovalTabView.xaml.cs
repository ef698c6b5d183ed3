/*
 * Escalation-and-approval browse tab, built as a WPF user control; its content and any bindings
 * live in the XAML, so changes to behaviour belong there, not here.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.EscalationAndApproval
{
    /// <summary>
    /// Interaction logic for BrowseOfficeEscalationAndApprovalTabView.xaml
    /// </summary>
    public partial class BrowseOfficeEscalationAndApprovalTabView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Parameterless, so the control can be placed directly in XAML.
        /// </summary>
        public BrowseOfficeEscalationAndApprovalTabView()
        {
            // Loads the generated markup; without it the tab stays blank.
            InitializeComponent();
        }
    }
}
