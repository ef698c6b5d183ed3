/*
 * Code-behind for a WPF user control; this part of the class only builds the control's visual tree
 * from its paired XAML, leaving layout and data bindings to the markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.BudgetAnalysis
{
    /// <summary>
    /// Interaction logic for BudgetAnalysisNavigationView.xaml
    /// </summary>
    public partial class BudgetAnalysisNavigationView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Parameterless, so the control can be created directly from XAML markup or by any host
        /// that instantiates it by type.
        /// </summary>
        public BudgetAnalysisNavigationView()
        {
            // Loads the paired XAML; any code touching named child elements has to run after this
            // call.
            this.InitializeComponent();
        }

        #endregion

    }
}
