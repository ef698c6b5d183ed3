/*
 * WPF UserControl code-behind that loads its XAML content in the constructor and keeps no state.
 */
using System.Windows.Controls;

using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for VictuallingDetailsView.xaml
    /// </summary>
    public partial class VictuallingDetailsView : UserControl
    {
        public VictuallingDetailsView()
        {
            // Without this call the control shows nothing.
            this.InitializeComponent();
        }
    }
}
