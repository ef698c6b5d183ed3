/*
 * Code-behind for a WPF user control whose visual content is defined in its paired XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    using System.Windows.Controls;

    public partial class PurchReceivedServiceWizardStepView : UserControl
    {
        public PurchReceivedServiceWizardStepView()
        {
            // Loads the XAML-defined content; without this call the control would show nothing.
            this.InitializeComponent();
        }
    }
}
