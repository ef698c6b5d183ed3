/*
 * WPF user control with no code of its own beyond loading its XAML layout at construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Technical.Lubeoils
{
    /// <summary>
    /// Interaction logic for LubeoilsConsumptionView.xaml
    /// </summary>
    public partial class LubeoilsConsumptionView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public LubeoilsConsumptionView()
        {
            // This call parses the XAML and creates its named elements, so any code added to the
            // constructor must come after it.
            InitializeComponent();            
        }

        #endregion
    }
}
