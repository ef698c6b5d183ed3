/*
 * Holds only the constructor of a WPF user control. The control's search layout and data flow are
 * declared in XAML and its bindings, not in this code.
 */
#region Namespaces

using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;

#endregion // Namespaces

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for SearchSummaryPostingAccountDialogView.xaml
    /// </summary>
    public partial class SearchSummaryPostingAccountDialogView : UserControl
    {
        /// <summary>
        /// Every instance is created through this constructor, which does nothing but load the
        /// markup.
        /// </summary>
        public SearchSummaryPostingAccountDialogView()
        {
            // Loads the XAML; without it no visual content exists.
            InitializeComponent();
        }
    }
}
