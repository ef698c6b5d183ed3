/*
 * Code-behind for a WPF user control that only loads its XAML when it is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteNotesView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteNotesView : UserControl
    {
        public EntitySupplierEnterQuoteNotesView()
        {
            // This must run before any of the markup's elements can be shown.
            InitializeComponent();
        }
    }
}
