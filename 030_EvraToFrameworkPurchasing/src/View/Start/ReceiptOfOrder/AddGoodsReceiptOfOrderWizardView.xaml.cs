/*
 * Code-behind for a WPF user control whose constructor only loads the layout declared in its XAML
 * markup, adding no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    public partial class AddGoodsReceiptOfOrderWizardView : UserControl
    {       

        public AddGoodsReceiptOfOrderWizardView()
        {
            // InitializeComponent builds the visual tree from the XAML, so named elements exist
            // only after this call.
            InitializeComponent();            
        }
    }
}
