using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start
{
    /// <summary>
    /// Interaction logic for BudgetStartView.xaml
    /// </summary>
    public partial class BudgetStartView : UserControl
    {
        public BudgetStartView()
        {
            InitializeComponent();
        }
    }
}
