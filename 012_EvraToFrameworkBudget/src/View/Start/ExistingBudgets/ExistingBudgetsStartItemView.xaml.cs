/*
 * Code-behind for a XAML view whose constructor does nothing but load its markup.
 */
using Telerik.Windows.Controls.ChartView;
using System.Windows;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    /// <summary>
    /// Interaction logic for ExistingBudgetsStartItemView.xaml
    /// </summary>
    public partial class ExistingBudgetsStartItemView
    {
        public ExistingBudgetsStartItemView()
        {
            // InitializeComponent builds the element tree declared in XAML; named elements are
            // null until it runs.
            InitializeComponent();
        }
    }
}
