/*
 * Code-behind for the close-order lines wizard step; its layout and behaviour come only from its
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CloseOrder
{
    /// <summary>
    /// Interaction logic for PurchCloseOrdLinesWizardStepView.xaml
    /// </summary>
    public partial class PurchCloseOrdLinesWizardStepView : UserControl
    {
        #region "Constructors"

        public PurchCloseOrdLinesWizardStepView()
        {
            // Builds the element tree declared in the paired XAML, so it must run before any named
            // element is touched.
            InitializeComponent();
        }

        #endregion
    }
}
