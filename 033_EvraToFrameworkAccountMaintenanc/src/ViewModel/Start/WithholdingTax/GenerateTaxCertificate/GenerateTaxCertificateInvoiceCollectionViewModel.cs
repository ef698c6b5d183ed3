/*
 * Loads invoices for tax certificates in pages, filtered by a set of accounting company ids and a
 * date range, and wraps each result in a scroll item. `CoyId`, `FromDate` and `ToDate` must be set
 * before the base pages in data. `SelectPayrunCommand` then flags the loaded rows that belong to
 * one pay run. `Cleanup` stops paging and drops the command, callback and id list.
 */
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.WithholdingTax.GenerateTaxCertificate
{
    public class GenerateTaxCertificateInvoiceCollectionViewModel : BaseScrollCollection<BaseScrollItem<GenerateTaxCertificateInvoiceListResponseViewModel>>
    {
        /// <summary>
        /// Ids sent as `AccountingCompanyId`; an empty list makes `GetItems` return no rows.
        /// </summary>
        private List<string> _coyId;
        public List<string> CoyId
        {
            get
            {
                return this._coyId;
            }
            set
            {
                this.Set(() => this.CoyId, ref this._coyId, value);
            }
        }

        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get
            {
                return this._fromDate;
            }
            set
            {
                this.Set(() => this.FromDate, ref this._fromDate, value);
            }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get
            {
                return this._toDate;
            }
            set
            {
                this.Set(() => this.ToDate, ref this._toDate, value);
            }
        }

        private decimal _currentInvTotal;

        public decimal CurrentInvTotal
        {
            get { return this._currentInvTotal; }
            set
            {
                this.Set(() => this.CurrentInvTotal, ref this._currentInvTotal, value);
            }
        }

        public GenerateTaxCertificateInvoiceCollectionViewModel(INavigationContext context, bool enableFirstResultDefaultSelection)
            : base(context, enableFirstResultDefaultSelection)
        {
            // Paging is on from construction; `Cleanup` turns it off.
            this.AutoPage = true;
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<GTCInvListResponse> _selectPayrunCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<GTCInvListResponse> SelectPayrunCommand
        {
            get
            {
                return this._selectPayrunCommand ?? (this._selectPayrunCommand = new GalaSoft.MvvmLight.Command.RelayCommand<GTCInvListResponse>(this.SelectPayrun));
            }
        }

        /// <summary>
        /// Flags only rows whose `PayRunNo` and `CmpId` both equal the argument and clears the flag
        /// on all others. For example, choosing pay run 7 of company A leaves pay run 7 of company
        /// B unflagged. A null argument or an empty list changes nothing.
        /// </summary>
        private void SelectPayrun(GTCInvListResponse selectedPayrun)
        {
            if (selectedPayrun != null && this.Items != null && this.Items.Any())
            {
                foreach (var item in this.Items)
                {
                    if (item != null && item.Entity != null && item.Entity.Entity != null)
                    {
                        if (item.Entity.Entity.PayRunNo == selectedPayrun.PayRunNo && item.Entity.Entity.CmpId == selectedPayrun.CmpId)
                            item.Entity.IsSuplierSelected = true;
                        else
                            item.Entity.IsSuplierSelected = false;
                    }
                }
            }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<GenerateTaxCertificateInvoiceListResponseViewModel>>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // `CoyId`, `FromDate` and `ToDate` need values here, since `Any()` and `.Value` are
            // read directly.
            if (this.CoyId.Any())
            {
                var invoicesPagedSearchRequest = new GTCInvRequest();
                invoicesPagedSearchRequest.SearchRequest = new GTCInvSearchRequest();

                invoicesPagedSearchRequest.SearchRequest.StartDate = this.FromDate.Value;
                invoicesPagedSearchRequest.SearchRequest.EndDate = this.ToDate.Value;
                invoicesPagedSearchRequest.SearchRequest.AccountingCompanyId = this.CoyId;

                invoicesPagedSearchRequest.PagedRequest = request;
                // Overwrites the page size on the caller's own request object, whatever size was
                // asked for.
                invoicesPagedSearchRequest.PagedRequest.PageSize = 1000;

                // The busy mark is removed in `finally`, so it is cleared on success, cancellation
                // or error. A cancellation is swallowed and leaves `data` null, which leads to the
                // empty result.
                this.AddIsBusy();
                DataServices.Shared.PagedResponse<List<GTCInvListResponse>> data = null;
                try
                {
                    data = await this.VMService.DataService.SSFinanceAPI.GetInvoicesForGTC(invoicesPagedSearchRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (data != null && data.Result != null)
                {
                    // Each row gets the delegate that `OnSelectedItemChange` holds at this moment;
                    // a later assignment does not reach rows already built.
                    var vms = data.Result.Select(x => new BaseScrollItem<GenerateTaxCertificateInvoiceListResponseViewModel>(new GenerateTaxCertificateInvoiceListResponseViewModel(x, this.NavigationContext, false) { SelectionChanged = OnSelectedItemChange })).ToList();
                    return new ScrollResult<List<BaseScrollItem<GenerateTaxCertificateInvoiceListResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            // Reached when there are no company ids, the call was cancelled, or the response or
            // its `Result` was null.
            return ScrollResult<List<BaseScrollItem<GenerateTaxCertificateInvoiceListResponseViewModel>>>.EmptyResult();
        }

        public System.Action OnSelectedItemChange;

        public override void Cleanup()
        {
            this.AutoPage = false;
            this._selectPayrunCommand = null;
            this.OnSelectedItemChange = null;
            if (this._coyId != null)
            {
                // Clears the list object itself, so any other holder of that same list also sees
                // it empty.
                this._coyId.Clear();
                this._coyId = null;
            }
            base.Cleanup();
        }
    }
}
