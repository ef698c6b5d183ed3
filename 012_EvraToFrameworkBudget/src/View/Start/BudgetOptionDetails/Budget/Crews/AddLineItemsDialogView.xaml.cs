using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    ///     Interaction logic for AddLineItemsDialogView.xaml
    /// </summary>
    public partial class AddLineItemsDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="AddLineItemsDialogView" /> class.
        /// </summary>
        public AddLineItemsDialogView()
        {
            // Builds the dialog's element tree from its .xaml file. Any code that reaches named
            // controls has to run after this line, or those controls are still null.
            InitializeComponent();
        }

        #endregion
    }
}
