/*
 * Code-behind for a WPF user control whose constructor only loads the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteCostForServiceView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteCostForServiceView : UserControl
    {
        public EntitySupplierEnterQuoteCostForServiceView()
        {
            // Builds the visual tree declared in the XAML.
            InitializeComponent();
        }
    }
}
