/*
 * Partial code-behind whose constructor only calls InitializeComponent to build the controls
 * declared in its XAML.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.View.Start
{
    /// <summary>
    /// Interaction logic for CalculatorDialogView.xaml
    /// </summary>
    public partial class CalculatorDialogView
    {
        public CalculatorDialogView()
        {
            InitializeComponent();
        }
    }
}
