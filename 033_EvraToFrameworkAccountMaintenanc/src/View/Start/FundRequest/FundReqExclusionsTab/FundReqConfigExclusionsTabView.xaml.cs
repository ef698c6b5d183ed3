/*
 * WPF code-behind for a user control that only loads its XAML-declared layout and keeps no state.
 */
#region Application namespaces
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Contracts;
#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqExclusionsTab
{
    public partial class FundReqConfigExclusionsTabView : UserControl
    {
        #region Constructor

        public FundReqConfigExclusionsTabView()
        {
            // InitializeComponent, generated from the XAML, builds the declared elements; without
            // it the control shows nothing.
            InitializeComponent();
        }
        #endregion
    }
}
