using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for CrewTravelDetailsView_Old.xaml
    /// </summary>
    public partial class CrewTravelDetailsView_Old : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CrewTravelDetailsView_Old" /> class.
        /// </summary>
        public CrewTravelDetailsView_Old()
        {
            // Builds the element tree declared in CrewTravelDetailsView_Old.xaml. That file's
            // x:Class must keep naming this type, or the build fails.
            InitializeComponent();
        }

        #endregion
    }
}
