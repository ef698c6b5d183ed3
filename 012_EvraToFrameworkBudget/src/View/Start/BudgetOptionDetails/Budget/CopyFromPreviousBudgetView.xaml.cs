/*
 * WPF user control whose layout sits in its paired XAML markup; its code only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for CopyFromPreviousBudgetView.xaml
    /// </summary>
    public partial class CopyFromPreviousBudgetView : UserControl
    {
        public CopyFromPreviousBudgetView()
        {
            // Loads the XAML and builds its elements; without this call the control stays empty.
            this.InitializeComponent();
        }
    }
}
