/*
 * Shows the line details step of the supplier quote viewer, which holds the quote's material or
 * service lines. The runtime constructor prepares every line already loaded into the shared quote
 * detail. The parameterless constructor fills nine sample lines when running in a designer.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Wizard step view model for Quote Material or Service details
    /// </summary>
    public class ViewEntitySupplierQuoteCostForMaterialStepViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        public ViewEntitySupplierQuoteCostForMaterialStepViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Line Details", null, supplierOrderQuoteDetail, index)
        {
            if (supplierOrderQuoteDetail != null && supplierOrderQuoteDetail.SupplierOrderLines != null)
            {
                foreach (var row in supplierOrderQuoteDetail.SupplierOrderLines)
                {
                    // Null rows and rows without an entity are skipped. The subtotal is refreshed
                    // from the unit price before SetStartMarkDirty is called on the same entity.
                    if (row != null && row.Entity != null)
                    {
                        row.Entity.UpdateSubTotalOnUnitPriceChanged();
                        row.Entity.SetStartMarkDirty();
                    }
                }
            }
        }

        public ViewEntitySupplierQuoteCostForMaterialStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Line Details", null, null, 2)
        {
            // One 10 percent discount is applied to every sample line.
            int discount = 10;
            if (IsInDesignMode)
            {
                // populate material information
                SharedData.SupplierOrderLines = new EntitySupplierOrderLineQuoteCollection(NavigationContext, "", null);
                for (int i = 1; i < 10; i++)
                {
                    BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel> orderLine = new BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>(new EntitySupplierOrderLineQuoteDetailViewModel(new EntitySupplierOrderLineQuoteDetail() { QuantityEnquired = i, PartName = "Part Name " + i.ToString(), MakersReference = "Part no. " + i.ToString(), Units = i, ExWorkDays = i * i, UnitPrice = i * 2, DiscountPercent = discount, Notes = "Notes " + i.ToString()}, NavigationContext), NavigationContext);
                    SharedData.SupplierOrderLines.Add(orderLine);
                }
            }
        }
    }
}
