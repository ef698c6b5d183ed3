/*
 * A WPF user control whose constructor only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.Expenses
{
    /// <summary>
    /// Interaction logic for ViewExpensesNavigationView.xaml
    /// </summary>
    public partial class ViewExpensesNavigationView : UserControl
    {
        public ViewExpensesNavigationView()
        {
            // Must run first so the markup's elements exist before anything uses them.
            InitializeComponent();
        }
    }
}
