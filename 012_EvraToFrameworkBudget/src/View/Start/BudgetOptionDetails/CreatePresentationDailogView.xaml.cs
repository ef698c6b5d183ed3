/*
 * Code-behind for the create presentation dialog; its constructor only builds the controls defined
 * in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for CreatePresentationDailogView.xaml
    /// </summary>
    public partial class CreatePresentationDailogView : UserControl
    {
        public CreatePresentationDailogView()
        {
            InitializeComponent();
        }
    }
}
