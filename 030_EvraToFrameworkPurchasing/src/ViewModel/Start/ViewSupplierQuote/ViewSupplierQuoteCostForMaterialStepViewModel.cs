/*
 * Shows a quote's order lines in the "Line Details" wizard step and marks dangerous-goods lines
 * with their description. The runtime constructor recalculates each line's subtotal. When the step
 * is selected on a hazardous-goods quote, it starts a background task that loads the
 * dangerous-goods lookup list once and caches it in a field. That task then sets the hazard flag
 * and description on matching lines. Cleanup empties the cache, so a later selection loads the
 * list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    public class ViewSupplierQuoteCostForMaterialStepViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    { 
        /// <summary>
        /// Cached lookup list; it stays null until a load completes, and a null value makes the
        /// annotation step skip all lines.
        /// </summary>
        private List<DangerousGoodsLookupDetailResponse> _dangerousGoodList;
        public ViewSupplierQuoteCostForMaterialStepViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index) : base(context, "Line Details", null, supplierOrderQuoteDetail, index)
        {
            // Recomputes each line's subtotal from its unit price before SetStartMarkDirty is
            // called on that line. Null lines or lines with a null entity are skipped.
            if (supplierOrderQuoteDetail?.SupplierOrderLines != null)
            {
                foreach (var orderLine in supplierOrderQuoteDetail.SupplierOrderLines)
                {
                    if (orderLine?.Entity != null)
                    {
                        orderLine.Entity.UpdateSubTotalOnUnitPriceChanged();
                        orderLine.Entity.SetStartMarkDirty();
                    }
                }
            }            
        }

        /// <summary>
        /// Design-time constructor; it fills the step with nine sample lines (i from 1 to 9), each
        /// with a 10 percent discount, only when running in design mode.
        /// </summary>
        public ViewSupplierQuoteCostForMaterialStepViewModel() : base(NavigationContext.DesignContext(), "Line Details", null, null, 2)
        {
            int discountValue = 10;
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    SharedData = SharedData;
                }


                SharedData.SupplierOrderLines = new SupplierOrderLineQuoteCollection(NavigationContext, "", OrderLineQuoteType.Orginal);
                for (int i = 1; i < 10; i++)
                {
                    BaseScrollItem<SupplierOrderLineQuoteDetailViewModel> item = new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>(new SupplierOrderLineQuoteDetailViewModel(new DataServices.Shared.Contracts.Purchasing.SupplierOrderLineQuoteDetail
                    {
                        VesselPartId = "PHOA00000390",
                        QuantityEnquired = i,
                        PartName = "Part Name " + i,
                        MakersReference = "Part no. " + i,
                        Units = i,
                        ExWorkDays = i * i,
                        UnitPrice = i * 2,
                        DiscountPercent = discountValue,
                        Notes = "Notes " + i,
                    }, NavigationContext), NavigationContext);
                    SharedData.SupplierOrderLines.Add(item);                    
                }

            }
        }

        protected override void OnSelected()
        {
            if (SharedData?.IsHazardousGoods == true)
            {
                // The task is not awaited, so selection finishes at once and the lines are
                // annotated whenever the lookup returns.
                Task t = GetGangerousGood();
            }            
            base.OnSelected();            
        }

        private async Task GetGangerousGood()
        {
            // The list is fetched only on first use; later selections reuse the cached result.
            if (_dangerousGoodList == null)
            {
                await GetGangerousGoodAsync();
            }
            // If any line has its own dangerous-goods flag and a non-blank id, only that branch
            // runs. Lines flagged only through their part are then left unmarked.
            if (_dangerousGoodList != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.SolDangerousGoods == true && !string.IsNullOrWhiteSpace(x.Entity.DglId)))
            {
                foreach (var orderLine in SharedData.SupplierOrderLines)
                {
                    if (!string.IsNullOrWhiteSpace(orderLine.Entity.DglId) && orderLine.Entity.SolDangerousGoods == true)
                    {
                        orderLine.Entity.IsHazardousCheck = true;
                        // FirstOrDefault yields null when the id is absent from the lookup,
                        // leaving the description empty.
                        orderLine.Entity.SelectedDGDesc = _dangerousGoodList.Where(x => x.DglId == orderLine.Entity.DglId).Select(x => x.DglDesc).FirstOrDefault();                        
                    }
                }
            }
            else if (_dangerousGoodList != null && SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any(x => x.Entity != null && x.Entity.PartSolDangerousGoods == true))
            {
                foreach (var orderLine in SharedData.SupplierOrderLines)
                {
                    if (orderLine.Entity.PartSolDangerousGoods == true)
                    {
                        orderLine.Entity.IsHazardousCheck = true;
                        orderLine.Entity.SelectedDGDesc = _dangerousGoodList.Where(x => x.DglId == orderLine.Entity.PartDglId).Select(x => x.DglDesc).FirstOrDefault();
                    }
                }
            }
        }

        private async Task GetGangerousGoodAsync()
        {
            // Releases any earlier token before creating a new one, so only the latest request
            // holds the current token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _dangerousGoodList = await VMService.DataService.VesselPMSService.GetDangerousGoodsLookupDetails(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs even on failure, so the busy count taken above is always given back.
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Nulling the list, not just clearing it, makes the next selection fetch it again.
            if (_dangerousGoodList != null)
            {
                _dangerousGoodList.Clear();
                _dangerousGoodList = null;
            }
            base.Cleanup();
        }
    }
}
