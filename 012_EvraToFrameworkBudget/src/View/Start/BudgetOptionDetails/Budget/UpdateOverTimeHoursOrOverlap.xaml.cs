/*
 * WPF user control whose visuals come from its paired XAML file; construction only loads that
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for UpdateOverTimeHoursOrOverlap.xaml
    /// </summary>
    public partial class UpdateOverTimeHoursOrOverlap : UserControl
    {
        public UpdateOverTimeHoursOrOverlap()
        {
            // Builds the element tree from XAML; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
