/*
 * Code-behind for a WPF tab control, with all layout and any attached behaviors declared in its
 * XAML rather than code.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Controls.Behavior;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartTabView : UserControl
    {
        #region Constructor

        public MasterChartTabView()
        {
            // Loads the XAML markup; code using named elements must run after this call, never
            // before it.
            InitializeComponent();
        }

        #endregion
    }
}
