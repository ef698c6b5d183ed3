using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for CrewTravelDetailsView.xaml
    /// </summary>
    public partial class CrewTravelDetailsView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CrewTravelDetailsView" /> class.
        /// </summary>
        public CrewTravelDetailsView()
        {
            // Builds this view's elements from its .xaml file. Keep any setup of named controls
            // below this line.
            InitializeComponent();
        }

        #endregion
    }
}
