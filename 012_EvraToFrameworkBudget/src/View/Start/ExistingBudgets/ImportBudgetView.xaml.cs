/*
 * Code-behind for a WPF user control that holds no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    public partial class ImportBudgetView : UserControl
    {
        public ImportBudgetView()
        {
            InitializeComponent();
        }
    }
}
