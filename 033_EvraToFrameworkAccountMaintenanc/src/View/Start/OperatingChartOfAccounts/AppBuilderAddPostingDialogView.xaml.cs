/*
 * Code-behind for a dialog user control that adds a posting; the constructor only builds the
 * visual tree defined in markup, and this class adds no other behaviour.
 */
#region Using Directives
using CefSharp;
using CefSharp.Wpf;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;
#endregion
namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    public partial class AppBuilderAddPostingDialogView : UserControl
    {
        public AppBuilderAddPostingDialogView()
        {
            InitializeComponent();
        }
    }
}
