using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityReceiveQuantityWizardStepView.xaml
    /// </summary>
    public partial class EntityReceiveQuantityWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the EntityReceiveQuantityWizardStepView class.
        /// </summary>
        public EntityReceiveQuantityWizardStepView()
        {
            // InitializeComponent builds the visual tree from XAML; until it runs, named controls
            // in this view are null.
            this.InitializeComponent();
        }
    }
}
