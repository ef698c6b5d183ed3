/*
 * WPF UserControl code-behind whose constructor only loads the content declared in its XAML.
 */
using System.Windows.Controls;

using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for OtherCrewCostView.xaml
    /// </summary>
    public partial class OtherCrewCostView : UserControl
    {
        public OtherCrewCostView()
        {
            // Leaving this out yields an empty control.
            this.InitializeComponent();
        }
    }
}
