/*
 * WPF user control code-behind that adds no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.BudgetAndCommitment
{
    public partial class EntityBudgetAndCommitmentView : UserControl
    {
        public EntityBudgetAndCommitmentView()
        {
            InitializeComponent();
        }
    }
}
