/*
 * Lists, page by page, the non-PO invoices one accounting company has awaiting cost approval. The
 * constructor packs every filter into one InvoiceForApprovalRequest that is kept for the object's
 * life. Each GetItems call from the scroll base pairs that request with the page asked for, sends
 * it to the accounts service, and turns each returned invoice into a
 * NonPOOverviewCostApprovalViewModel. A missing company id, an empty page or a cancelled call all
 * give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview
{
    /// <summary>
    /// The non-PO invoices of one accounting company awaiting cost approval, of one invoice type
    /// and, when given, of the approval statuses asked for (null: every status).
    /// </summary>
    public class CostApprovalOverviewNonPODetailViewModel : BaseScrollCollection<NonPOOverviewCostApprovalViewModel>
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor and reused for every page; only the paging part of each
        /// call changes.
        /// </summary>
        private readonly InvoiceForApprovalRequest _request;

        #endregion

        #region Constructors

        /// <summary>
        /// The three objects after the context are not read by the list; the overview pages pass
        /// null for them.
        /// </summary>
        public CostApprovalOverviewNonPODetailViewModel(string accountingCompanyId, string description, bool isShowAgedInvoices, UserMenuItem menuItem, INavigationContext context, object notUsed1, object notUsed2, object notUsed3, VesselEntityType vesselEntityType, AwaitingApprovalInvoiceTypeEnum awaitingApprovalInvoiceType, List<InvoiceApprovalStatus> status = null, bool isForEntityAccountingCompany = false, bool isShowAllDepartment = false)
            : base(context)
        {
            Description = description;
            VesselEntityType = vesselEntityType;
            // IsForCommitment is derived from the invoice type. It is true only for
            // AwaitingApprovalInvoiceTypeEnum.Commitment, so the two fields never disagree.
            _request = new InvoiceForApprovalRequest
            {
                MenuItem = menuItem,
                AccountingCompanyId = accountingCompanyId,
                IsShowAgedInvoices = isShowAgedInvoices,
                Status = status,
                IsForEntityAccountingCompany = isForEntityAccountingCompany,
                IsShowAllDepartment = isShowAllDepartment,
                IsForCommitment = awaitingApprovalInvoiceType == AwaitingApprovalInvoiceTypeEnum.Commitment,
                AwaitingApprovalInvoiceType = awaitingApprovalInvoiceType
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// The description of the accounting company the list is for.
        /// </summary>
        public string Description { get; }

        public VesselEntityType VesselEntityType { get; }

        #endregion

        #region Methods

        protected override async Task<ScrollResult<List<NonPOOverviewCostApprovalViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // A null, empty or whitespace company id means no service call is made, and the list
            // shows empty.
            if (_request != null && !string.IsNullOrWhiteSpace(_request.AccountingCompanyId))
            {
                try
                {
                    // CorePagedRequest pairs this call's paging request with the fixed filter
                    // request built in the constructor.
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetInvoicesForApprovalPaged(new CorePagedRequest<InvoiceForApprovalRequest>(request, _request), token);
                    // A null response, a null result or an empty page all fall through to the
                    // empty result below.
                    if (data != null && data.Result != null && data.Result.Any())
                    {
                        var vms = data.Result.Select(x => new NonPOOverviewCostApprovalViewModel(x, NavigationContext)).ToList();
                        // The paging totals are passed on from the response unchanged.
                        return new ScrollResult<List<NonPOOverviewCostApprovalViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException) { }
            }

            // Also reached after a cancelled call, whose OperationCanceledException is swallowed;
            // any other exception is not caught here.
            return ScrollResult<List<NonPOOverviewCostApprovalViewModel>>.EmptyResult();
        }

        #endregion
    }
}
