/*
 * Code-behind for a WPF user control; the constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for CostDistributionDialogView.xaml
    /// </summary>
    public partial class CostDistributionDialogView : UserControl
    {

        public CostDistributionDialogView()
        {
            // Creates the elements declared in the markup.
            this.InitializeComponent();
        }

    }
}
