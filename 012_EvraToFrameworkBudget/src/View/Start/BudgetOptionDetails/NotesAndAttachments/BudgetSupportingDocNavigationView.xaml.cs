/*
 * WPF user control whose code-behind holds no behaviour; the constructor's InitializeComponent
 * call, generated from the XAML, builds the declared elements.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.NotesAndAttachments
{
    /// <summary>
    ///     Interaction logic for BudgetSupportingDocNavigationView.xaml
    /// </summary>
    public partial class BudgetSupportingDocNavigationView : UserControl
    {
        public BudgetSupportingDocNavigationView()
        {
            InitializeComponent();
        }
    }
}
