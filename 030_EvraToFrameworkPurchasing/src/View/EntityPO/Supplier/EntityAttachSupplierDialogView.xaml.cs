/*
 * Code-behind for a WPF dialog user control whose content is declared in XAML, despite the many
 * imported namespaces; construction loading the markup is its only behavior.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Supplier
{
    /// <summary>
    /// Interaction logic for EntityAttachSupplierDialogView.xaml
    /// </summary>
    public partial class EntityAttachSupplierDialogView : UserControl
    {
        public EntityAttachSupplierDialogView()
        {
            // Builds the visual tree from the XAML; until this runs, the dialog has no child
            // elements to show.
            this.InitializeComponent();
        }
    }
}
