using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for BudgetOptionDetailsView.xaml
    /// </summary>
    public partial class BudgetOptionDetailsView
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="BudgetOptionDetailsView" /> class.
        /// </summary>
        public BudgetOptionDetailsView()
        {
            // This part declares no base class, so the base type comes from the root element of
            // the matching .xaml file, and any base named later has to agree with it. This call
            // must stay first.
            InitializeComponent();
        }

        #endregion
    }
}
