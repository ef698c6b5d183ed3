/*
 * Code-behind for a WPF user control whose constructor only loads the companion XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteWizardView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteWizardView : UserControl
    {
        public EntitySupplierEnterQuoteWizardView()
        {
            // Loads and attaches the XAML tree, so it must come before any access to the control's
            // content.
            InitializeComponent();
        }
    }
}
