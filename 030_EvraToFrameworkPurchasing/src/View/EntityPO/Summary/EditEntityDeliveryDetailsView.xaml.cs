/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML; it only loads that
 * markup.
 */
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Summary
{
    /// <summary>
    /// Interaction logic for EditEntityDeliveryDetailsView.xaml
    /// </summary>
    public partial class EditEntityDeliveryDetailsView : UserControl
    {
        public EditEntityDeliveryDetailsView()
        {
            // Loads the XAML markup, so named elements exist only after this call returns.
            this.InitializeComponent();
        }
    }
}
