/*
 * WPF code-behind for a user control that only loads its XAML-declared layout and keeps no state.
 */
#region Application namespaces
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Contracts;
#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqSettingTab
{
    public partial class FundReqConfigSettingsTabView : UserControl
    {
        #region Constructor

        public FundReqConfigSettingsTabView()
        {
            // Loads and wires the markup's elements; it must run before any code touches named
            // child controls.
            InitializeComponent();
        }
        
        #endregion
    }
}
