/*
 * Plain code-behind; everything this tab shows or does is declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for BudgetTabView.xaml
    /// </summary>
    public partial class BudgetTabView : UserControl
    {
        public BudgetTabView()
        {
            InitializeComponent();
        }
    }
}
