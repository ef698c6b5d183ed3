/*
 * Code-behind for a user control; construction loads the element tree declared in the paired XAML,
 * and no other logic lives here.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ChangeSupplier
{
    /// <summary>
    /// Interaction logic for EntityChangeSupplierView.xaml
    /// </summary>
    public partial class EntityChangeSupplierView : UserControl
    {
        public EntityChangeSupplierView()
        {
            this.InitializeComponent();
        }
    }
}
