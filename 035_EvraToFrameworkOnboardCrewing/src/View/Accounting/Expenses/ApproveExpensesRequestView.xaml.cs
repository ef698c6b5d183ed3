/*
 * A WPF user control whose code-behind only loads its XAML markup in the constructor and holds no
 * logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.OnboardCrewing.ViewModel;


namespace EvraTo.Framework.OnboardCrewing.View.Accounting.Expenses
{
    /// <summary>
    /// Interaction logic for ApproveExpensesRequestView.xaml
    /// </summary>
    public partial class ApproveExpensesRequestView : UserControl
    {
        public ApproveExpensesRequestView()
        {
            // Builds the control's visual tree from the XAML; named elements stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
