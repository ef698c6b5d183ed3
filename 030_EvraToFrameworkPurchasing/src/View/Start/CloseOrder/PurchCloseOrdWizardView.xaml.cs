/*
 * Code-behind for the close order wizard view, which runs the default UserControl constructor and
 * then loads the XAML layout.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CloseOrder
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PurchCloseOrdWizardView.xaml
    /// </summary>
    public partial class PurchCloseOrdWizardView : UserControl
    {
        public PurchCloseOrdWizardView() : 
                base()
        {
            this.InitializeComponent();
        }
    }
}
