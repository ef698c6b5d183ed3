/*
 * WPF user control whose code-behind only builds its XAML-declared content.
 */
using System.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for BudgetInclusionExclusionView.xaml
    /// </summary>
    public partial class BudgetInclusionExclusionView : UserControl
    {
        #region Constructor
        public BudgetInclusionExclusionView()
        {
            // Until InitializeComponent runs, the control has no visual children and its named
            // elements are still null.
            InitializeComponent();
        }
        #endregion
    }
}
