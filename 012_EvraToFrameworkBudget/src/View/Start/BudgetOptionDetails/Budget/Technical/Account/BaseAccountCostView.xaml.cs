/*
 * WPF user control whose code-behind only loads the layout declared in its paired XAML when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Technical.Account
{
    /// <summary>
    /// Interaction logic for BaseAccountCostView.xaml
    /// </summary>
    public partial class BaseAccountCostView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public BaseAccountCostView()
        {
            // This XAML-generated method builds the control's elements; without it the control
            // would display nothing.
            InitializeComponent();            
        }
        #endregion


    }
}
