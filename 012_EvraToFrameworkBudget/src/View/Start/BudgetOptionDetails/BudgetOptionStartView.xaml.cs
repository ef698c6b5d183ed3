/*
 * Bare WPF user control: the constructor builds the visual tree from the paired XAML and does
 * nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for BudgetOptionStartView.xaml
    /// </summary>
    public partial class BudgetOptionStartView : UserControl
    {
        public BudgetOptionStartView()
        {
            InitializeComponent();
        }
    }
}
