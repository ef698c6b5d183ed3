/*
 * Code-behind for a WPF user control; its only job is to load the layout declared in
 * BudgetHOBRulesView.xaml.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for BudgetHOBRulesView.xaml
    /// </summary>
    public partial class BudgetHOBRulesView : UserControl
    {
        #region Constructors
        public BudgetHOBRulesView()
        {
            // Builds the control's content from the XAML markup.
            this.InitializeComponent();
        }
        #endregion
    }
}
