/*
 * WPF user control whose code-behind holds only a constructor that builds the content described in
 * its XAML, so everything it shows and does comes from that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeListView;
using RadTreeView = Telerik.Windows.Controls.RadTreeView;
using RadGridView = Telerik.Windows.Controls.RadGridView;
using MenuItem = System.Windows.Controls.MenuItem;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using System.Windows.Controls.Primitives;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for BudgetOptionSideView.xaml
    /// </summary>
    public partial class BudgetOptionSideView : UserControl
    {
        #region  Constructor
        public BudgetOptionSideView()
        {
            // InitializeComponent loads the XAML markup into this instance. Any code added to this
            // constructor that touches named elements must come after this call, or those fields
            // are still null.
            InitializeComponent();
        }
        #endregion
    }
}
