/*
 * Code-behind with no logic; the control's appearance and data bindings come wholly from its
 * paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for BudgetDetailsTabView.xaml
    /// </summary>
    public partial class BudgetDetailsTabView : UserControl
    {
        public BudgetDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
