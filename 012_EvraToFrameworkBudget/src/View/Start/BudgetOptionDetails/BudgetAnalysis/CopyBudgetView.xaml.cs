/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.BudgetAnalysis
{
    /// <summary>
    /// Interaction logic for CopyBudgetView.xaml
    /// </summary>
    public partial class CopyBudgetView : UserControl
    {
        public CopyBudgetView()
        {
            // Must run in the constructor before the XAML-defined content is used.
            InitializeComponent();
        }
    }
}
