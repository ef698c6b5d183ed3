/*
 * Logic-free code-behind; construction simply loads the paired XAML layout and bindings.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    public partial class EditCrewProjectionView : UserControl
    {
        public EditCrewProjectionView()
        {
            InitializeComponent();
        }
    }
}
