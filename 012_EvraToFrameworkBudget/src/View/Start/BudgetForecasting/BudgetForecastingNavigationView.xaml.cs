/*
 * WPF user control code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetForecasting
{
    /// <summary>
    /// Interaction logic for BudgetForecastingNavigationView.xaml
    /// </summary>
    public partial class BudgetForecastingNavigationView : UserControl
    {
        public BudgetForecastingNavigationView()
        {
            // The XAML build generates this method; omitting the call leaves the control without
            // child elements.
            InitializeComponent();
        }
    }
}
