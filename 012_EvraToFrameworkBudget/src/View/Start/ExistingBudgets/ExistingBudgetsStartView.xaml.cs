/*
 * Code-behind for a XAML view; its constructor only loads the markup.
 */
using System.Windows;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    /// <summary>
    /// Interaction logic for ExistingBudgetsStartView.xaml
    /// </summary>
    public partial class ExistingBudgetsStartView
    {
        public ExistingBudgetsStartView()
        {
            // Controls declared in the XAML do not exist until this call returns.
            InitializeComponent();
        }
    }
}
