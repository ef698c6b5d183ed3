/*
 * A WPF user control whose code-behind does nothing but load its XAML markup when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteCostForMaterialView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteCostForMaterialView : UserControl
    {
        public EntitySupplierEnterQuoteCostForMaterialView()
        {
            // Without this call, the elements declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
