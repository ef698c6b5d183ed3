/*
 * Code-behind for a WPF user control that adds no logic beyond a constructor, which builds the
 * visual tree declared in the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data.ValidationSummary;
using EvraTo.Framework.Common.ViewModel;
using System.Windows.Controls.Primitives;
using EvraTo.Framework.Resource.Common;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Input;
using EvraTo.Contracts;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    ///     Interaction logic for NewCloneRenewBudgetCrewDetailsView.xaml
    /// </summary>
    public partial class NewCloneRenewBudgetCrewDetailsView : UserControl
    {
        public NewCloneRenewBudgetCrewDetailsView()
        {
            // InitializeComponent loads that markup and connects its named elements; without this
            // call the control would be shown empty.
            InitializeComponent();
        }
    }
}
