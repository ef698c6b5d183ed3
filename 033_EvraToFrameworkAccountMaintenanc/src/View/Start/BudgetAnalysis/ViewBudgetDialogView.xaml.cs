/*
 * Code-behind for a WPF user control; this part of the class holds only the constructor that loads
 * the paired XAML, so its content and bindings are defined in markup.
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
    /// Interaction logic for ViewBudgetDialogView.xaml
    /// </summary>
    public partial class ViewBudgetDialogView : UserControl
    {
        /// <summary>
        /// Parameterless, so the control can be created directly from XAML markup or by any host
        /// that instantiates it by type.
        /// </summary>
        public ViewBudgetDialogView()
        {
            // Builds the visual tree from the XAML; named elements are unset until this call
            // completes.
            this.InitializeComponent();
        }
    }
}
