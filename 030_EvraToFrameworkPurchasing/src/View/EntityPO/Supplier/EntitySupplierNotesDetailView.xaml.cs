/*
 * Code-behind for a WPF user control whose notes detail layout is declared in XAML; it only loads
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Supplier
{
    /// <summary>
    /// Interaction logic for EntitySupplierNotesDetailView.xaml
    /// </summary>
    public partial class EntitySupplierNotesDetailView : UserControl
    {
        public EntitySupplierNotesDetailView()
        {
            // Creates the control's elements from the markup; they are unavailable until this
            // completes.
            this.InitializeComponent();
        }
    }
}
