using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WHReceiveOrder
{
    /// <summary>
    /// Interaction logic for ReceiveOrderSummaryWizardStepView.xaml
    /// </summary>
    public partial class ReceiveOrderSummaryWizardStepView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ReceiveOrderSummaryWizardStepView class.
        /// </summary>
        public ReceiveOrderSummaryWizardStepView()
        {
            // Order lines, rating comments and freight pieces, weight and volume are laid out in
            // XAML only.
            InitializeComponent();
        }

        #endregion
    }
}
