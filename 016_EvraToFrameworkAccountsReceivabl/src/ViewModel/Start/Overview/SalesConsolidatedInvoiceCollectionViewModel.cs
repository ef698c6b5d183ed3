/*
 * Pages through sales invoices that match a caller-supplied SalesInvoiceRequest and turns each one
 * into a SalesInvoiceDetailViewModelWrapper with a status text and a display amount. SearchRequest
 * must be set before the first page loads. GetItems sends it to the service, and
 * SetSalesInvoiceSearchDetail reads its Status and AccountingCompanyId for every row. The table
 * attribute list decides whether each invoice's attributes are checked to flip the sign of the
 * display amount and to mark credit-note reversals. Cleanup clears the search and switches auto
 * paging off.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Helpers;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class SalesConsolidatedInvoiceCollectionViewModel : BaseScrollCollection<SalesInvoiceDetailViewModelWrapper>
    {
        public SalesInvoiceRequest SearchRequest { get; set; }

        /// <summary>
        /// Attribute definitions handed to AttributeManager together with each invoice's Attribute
        /// value; a null or empty list skips all attribute handling.
        /// </summary>
        public List<TableAttribute> _attributeList;

        public SalesConsolidatedInvoiceCollectionViewModel(INavigationContext context, List<TableAttribute> tableAttributes)
            : base(context, false)
        {
            this.AutoPage = true;
            this._attributeList = tableAttributes;
        }

        protected override async Task<ScrollResult<List<SalesInvoiceDetailViewModelWrapper>>>
                                                                 GetItems(
            PagedRequest request,
            CancellationToken token)
        {
            // Stays null when the call is cancelled, so a cancelled page comes back as an empty
            // result instead of an exception.
            PagedResponse<List<SalesInvoiceDetail>> invoices = null;
            try
            {
                invoices =
                    await
                    this.VMService.DataService.AccountsServiceCoreAPI.GetVesselSalesInvoicePagedList(
                        new CorePagedRequest<SalesInvoiceRequest>(request, this.SearchRequest),
                        token);
            }
            catch (OperationCanceledException)
            {
               
            }

            if (invoices?.Result != null)
            {
                return new ScrollResult<List<SalesInvoiceDetailViewModelWrapper>>(
                    (from x in invoices.Result select this.SetSalesInvoiceSearchDetail(x)).ToList(),
                    invoices.TotalPages,
                    invoices.TotalRecords,
                    invoices.PageSize,
                    invoices.PageNumber);
            }

            return ScrollResult<List<SalesInvoiceDetailViewModelWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Every row gets the search's Status description and company id, not values taken from the
        /// invoice itself. The display amount is then set from the invoice Amount and adjusted by
        /// the attributes.
        /// </summary>
        private SalesInvoiceDetailViewModelWrapper SetSalesInvoiceSearchDetail(SalesInvoiceDetail entity)
        {
            SalesInvoiceDetailViewModelWrapper result = new SalesInvoiceDetailViewModelWrapper(this.NavigationContext, entity);
            if (result != null)
            {
                result.InvoiceStatusDescription = this.SearchRequest.Status.GetDescription();
                result.AccountingCompanyId = this.SearchRequest.AccountingCompanyId;
            }

            // Without attributes DisplayAmount is the invoice amount as is.
            if (result.Entity != null && result.Entity.Amount.HasValue)
            {
                result.DisplayAmount = result.Entity.Amount.Value;
            }

            if (entity != null && this._attributeList != null && this._attributeList.Any())
            {
                // apply inverted amounts if attribute is set.
                var attributeManager = new AttributeManager<TemporaryInvoiceHeaderAttribute>(this._attributeList, entity.Attribute);
                if (result.Entity != null && result.Entity.Amount.HasValue)
                {
                    // With InvoiceDocument set, an Amount of 150 shows as -150, while -20 or 0
                    // shows unchanged. Without that attribute the amount shows as it is.
                    result.DisplayAmount = result.Entity.Amount.Value;

                    // if internal invoice and amount is +ve, amount = Amount * -1 else amount is Amount
                    if (attributeManager.AttributeExists(TemporaryInvoiceHeaderAttribute.InvoiceDocument))
                    {
                        if (result.Entity.Amount.Value > 0)
                        {
                            result.DisplayAmount = result.Entity.Amount.Value * -1;
                        }
                        else
                        {
                            result.DisplayAmount = result.Entity.Amount.Value;
                        }
                    }
                }

                // The reversal flag is set only for invoices that carry the credit-note reversal
                // attribute but not InvoiceDocument; an invoice with both attributes is not
                // flagged.
                if (attributeManager.AttributeExists(TemporaryInvoiceHeaderAttribute.InvoiceReversedByCreditNote) && !attributeManager.AttributeExists(TemporaryInvoiceHeaderAttribute.InvoiceDocument))
                {
                    result.IsInvoiceReversedByCreditNote = true;
                }
            }

            return result;
        }

        /// <summary>
        /// SearchRequest is cleared and AutoPage switched off before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            this.SearchRequest = null;
            this.AutoPage = false;
            base.Cleanup();
        }
    }
}
