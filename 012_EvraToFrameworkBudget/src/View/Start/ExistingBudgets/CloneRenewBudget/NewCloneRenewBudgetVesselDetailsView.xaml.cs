/*
 * WPF user control code-behind whose constructor just builds the visual tree defined in its paired
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data.ValidationSummary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    ///     Interaction logic for NewCloneRenewBudgetVesselDetailsView.xaml
    /// </summary>
    public partial class NewCloneRenewBudgetVesselDetailsView : UserControl
    {
        public NewCloneRenewBudgetVesselDetailsView()
        {
            // This must run first, since the named elements from the markup are assigned only by
            // this call.
            InitializeComponent();
        }
    }
}
