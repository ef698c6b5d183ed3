/*
 * Code-behind with no logic beyond loading the control's XAML at construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    public partial class EditCrewComplementView : UserControl
    {
        public EditCrewComplementView()
        {
            InitializeComponent();
        }
    }
}
