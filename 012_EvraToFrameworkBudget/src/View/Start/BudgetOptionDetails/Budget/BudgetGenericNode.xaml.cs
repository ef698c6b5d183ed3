/*
 * WPF user control with no code-behind logic; its constructor only loads the layout declared in
 * its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for BudgetGenericNodeView.xaml
    /// </summary>
    public partial class BudgetGenericNodeView : UserControl
    {
        public BudgetGenericNodeView()
        {
            InitializeComponent();
        }
    }
}
