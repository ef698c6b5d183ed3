using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.UpdateParent
{
    /// <summary>
    /// Interaction logic for MasterChartOfAccountUpdateParentDialogView.xaml
    /// </summary>
    public partial class MasterChartOfAccountUpdateParentDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MasterChartOfAccountUpdateParentDialogView"/> class.
        /// </summary>
        public MasterChartOfAccountUpdateParentDialogView()
        {
            // InitializeComponent loads the XAML and wires the named parts, so it must run before
            // any code touches them. The view sets no DataContext here; bindings resolve against
            // whatever the hosting dialog supplies.
            this.InitializeComponent();
        }
    }
}
