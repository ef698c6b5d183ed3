/*
 * A WPF user control that is built only by loading its XAML layout.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteHeaderDetailsView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteHeaderDetailsView : UserControl
    {
        public EntitySupplierEnterQuoteHeaderDetailsView()
        {
            // Creates the elements defined in the markup and the named fields that refer to them.
            InitializeComponent();
        }
    }
}
