using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityReceiptOrderSummaryWizardStepView.xaml
    /// </summary>
    public partial class EntityReceiptOrderSummaryWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the EntityReceiptOrderSummaryWizardStepView class.
        /// </summary>
        public EntityReceiptOrderSummaryWizardStepView()
        {
            // InitializeComponent loads the XAML markup and connects named elements; it must run
            // before anything touches those elements. This view defines no behaviour of its own.
            this.InitializeComponent();
        }
    }
}
