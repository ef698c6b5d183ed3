/*
 * Creates a WPF user control whose layout and behaviour come from its paired XAML. The code-behind
 * keeps no state and handles no events, so changes belong in the markup or whatever it binds to.
 */
#region Namespaces

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartOfAccountsVesselOperationalEditPostingNodeView.xaml
    /// </summary>
    public partial class ChartOfAccountsVesselOperationalEditPostingNodeView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Takes no arguments, so XAML and other callers can create it directly.
        /// </summary>
        public ChartOfAccountsVesselOperationalEditPostingNodeView()
        {
            // Loads the paired markup; any code added here that touches named elements must come
            // after this call.
            InitializeComponent();
        }
        #endregion
    }
}
