/*
 * Code-behind for a WPF user control that adds no logic of its own and only loads
 * CreateBudgetOptionView.xaml.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.CreateBudgetOption
{
    /// <summary>
    /// Interaction logic for CreateBudgetOptionView.xaml
    /// </summary>
    public partial class CreateBudgetOptionView : UserControl
    {
        #region Constructors
        public CreateBudgetOptionView()
        {
            // Loads the markup before any named element can be used.
            this.InitializeComponent();
        }
        #endregion
    }
}
