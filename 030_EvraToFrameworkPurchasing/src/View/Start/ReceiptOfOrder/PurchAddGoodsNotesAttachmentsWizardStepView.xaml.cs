/*
 * Code-behind that only loads the XAML-defined view. The alias makes Window mean
 * System.Windows.Window despite the Telerik namespace import.
 */
using Telerik.Windows.Controls;
using Window = System.Windows.Window;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    public partial class PurchAddGoodsNotesAttachmentsWizardStepView
    {
        public PurchAddGoodsNotesAttachmentsWizardStepView()
        {
            InitializeComponent();
        }
    }
}
