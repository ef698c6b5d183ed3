/*
 * Code-behind for a WPF user control with no logic of its own; the constructor only loads the
 * XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for BudgetMarginCalculatorTabView.xaml
    /// </summary>
    public partial class BudgetMarginCalculatorTabView : UserControl
    {
        #region Constructors
        public BudgetMarginCalculatorTabView()
        {
            // Must run in the constructor, or the control shows nothing.
            this.InitializeComponent();
        }
        #endregion
    }
}
