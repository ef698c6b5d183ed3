/*
 * Supplies a WPF user control with nothing but a constructor, so its layout, controls and
 * behaviour are all declared in the matching XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.Chart;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for CrewEarningDeductionNavigationView.xaml
    /// </summary>
    public partial class CrewEarningDeductionNavigationView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public CrewEarningDeductionNavigationView()
        {
            // This call must run first in the constructor, because it builds the element tree from
            // the markup. Any code added later that touches named elements depends on it.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
