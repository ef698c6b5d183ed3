/*
 * WPF user control whose code-behind only loads the content declared in its XAML, with no added
 * logic.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for BudgetSummaryView.xaml
    /// </summary>
    public partial class BudgetSummaryView : UserControl
    {
        public BudgetSummaryView()
        {
            InitializeComponent();
        }
    }
}
