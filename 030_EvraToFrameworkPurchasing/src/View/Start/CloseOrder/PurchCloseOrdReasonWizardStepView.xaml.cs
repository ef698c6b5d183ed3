/*
 * Code-behind for the close-order reason wizard step; it only builds its XAML, so layout and
 * bindings live in the markup.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CloseOrder
{
    /// <summary>
    /// Interaction logic for PurchCloseOrdReasonWizardStepView.xaml
    /// </summary>
    public partial class PurchCloseOrdReasonWizardStepView : UserControl
    {
        #region "Constructors"

        public PurchCloseOrdReasonWizardStepView()
        {
            // Must run first so the markup's elements exist before anything refers to them.
            InitializeComponent();
        }

        #endregion
    }
}
