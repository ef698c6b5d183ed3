/*
 * Backs a WPF user control that does no work of its own beyond loading its XAML content when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{

    /// <summary>
    /// Interaction logic for CrewEarningDeductionViewTransactionNavigationView.xaml.
    /// </summary>
    public partial class CrewEarningDeductionViewTransactionNavigationView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public CrewEarningDeductionViewTransactionNavigationView()
        {
            // InitializeComponent turns the markup into live elements. Any later setup in this
            // constructor must come after it, or named elements will still be null.
            this.InitializeComponent();
        }

        #endregion

    }
}
