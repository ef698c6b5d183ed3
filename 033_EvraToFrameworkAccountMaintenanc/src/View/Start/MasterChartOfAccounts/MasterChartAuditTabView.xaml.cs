/*
 * Code-behind for a WPF tab control with an empty constructor body apart from loading its XAML
 * markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartAuditTabView : UserControl
    {
        #region Constructor

        public MasterChartAuditTabView()
        {
            // Loads the XAML content; the class adds no fields, events or other members beyond
            // this.
            InitializeComponent();
        }

        #endregion
    }
}
