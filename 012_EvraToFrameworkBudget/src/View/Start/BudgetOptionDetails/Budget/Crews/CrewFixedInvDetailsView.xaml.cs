using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for CrewFixedInvDetailsView.xaml
    /// </summary>
    public partial class CrewFixedInvDetailsView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CrewFixedInvDetailsView" /> class.
        /// </summary>
        public CrewFixedInvDetailsView()
        {
            // Loads the controls declared in the .xaml file. Code that touches named controls must
            // come after this call, because they are null before it.
            InitializeComponent();
        }

        #endregion
    }
}
