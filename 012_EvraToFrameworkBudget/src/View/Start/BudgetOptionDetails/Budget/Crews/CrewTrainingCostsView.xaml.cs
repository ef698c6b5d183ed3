using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for CrewTrainingCostsView.xaml
    /// </summary>
    public partial class CrewTrainingCostsView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CrewTrainingCostsView" /> class.
        /// </summary>
        public CrewTrainingCostsView()
        {
            // Creates the training cost controls from the .xaml file. Named elements cannot be
            // used before this call runs.
            InitializeComponent();
        }

        #endregion
    }
}
