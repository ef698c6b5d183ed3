using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Dto.QuotationRequest;
using EvraTo.Contracts.Dto.Usage;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.EntityClasses;
using EvraTo.Framework.Common.ViewModels.Start;
using EvraTo.Framework.Common.ViewModels.Usage;
using EvraTo.Framework.Common.Wizard;
using EvraTo.Framework.Common.Wizard.Interfaces;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    public partial class AddGoodsReceiptOfOrderWizardView : UserControl
    {       

        /// <summary>
        /// Hosts the wizard's steps; its only element is the StatusTabControlSteps wizard control
        /// declared in the XAML.
        /// </summary>
        public AddGoodsReceiptOfOrderWizardView()
        {
            // StatusTabControlSteps is null until this call loads the XAML, so any step setup must
            // come after it.
            InitializeComponent();            
        }
    }
}
