using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for DirectEmploymentDetailsView.xaml
    /// </summary>
    public partial class DirectEmploymentDetailsView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="DirectEmploymentDetailsView" /> class.
        /// </summary>
        public DirectEmploymentDetailsView()
        {
            // Loads the markup from the Budget folder into the Crews namespace. Named elements and
            // bindings exist only after this call returns.
            InitializeComponent();
        }

        #endregion
    }
}
