using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for CrewWagesDetailsView.xaml
    /// </summary>
    public partial class CrewWagesDetailsView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CrewWagesDetailsView" /> class.
        /// </summary>
        public CrewWagesDetailsView()
        {
            // Creates the wage controls declared in the .xaml file. Named elements are unset until
            // this call returns.
            InitializeComponent();
        }

        #endregion
    }
}
