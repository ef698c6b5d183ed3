/*
 * Loads pages of audit records for a scrolling list, driven by a SearchRequest view model that the
 * owner assigns. GetItems queries only once the request, its Entity and both invoice dates are
 * present. It copies the two dates onto Entity, sends Entity with the base paging request, and
 * wraps each record in a MtsInterfaceAuditResponseViewModel. Cleanup cleans and releases the
 * SearchRequest before the base class cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MtsInterfaceAuditScrollCollection : BaseScrollCollection<MtsInterfaceAuditResponseViewModel>
    {
        #region Construtors

        /// <summary>
        /// Calls the single-argument base constructor, unlike the sibling collections, which also
        /// pass true.
        /// </summary>
        public MtsInterfaceAuditScrollCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            AutoPage = true;
        }
        #endregion
        #region Properites

        /// <summary>
        /// A public field rather than a property, so assigning it raises no change notification;
        /// GetItems reads it afresh on every call.
        /// </summary>
        public MtsInterfaceAuditRequestViewModel SearchRequest;
        #endregion
        #region Overrides

        protected override async Task<ScrollResult<List<MtsInterfaceAuditResponseViewModel>>>
            GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null && SearchRequest.Entity != null && SearchRequest.InvFromDate != null && SearchRequest.InvToDate != null)
            {
                // The view model's dates are copied onto Entity on every call, so edits made
                // between page loads reach the service. SpecifyKind keeps the date and time but
                // marks the kind as Unspecified. Unlike the errors and history collections, the
                // time of day is kept rather than cut off.
                SearchRequest.Entity.InvFromDate = DateTime.SpecifyKind(SearchRequest.InvFromDate.Value, DateTimeKind.Unspecified);
                SearchRequest.Entity.InvToDate = DateTime.SpecifyKind(SearchRequest.InvToDate.Value, DateTimeKind.Unspecified);
                var result =
                    await VMService.DataService
                        .AccountsServiceCoreAPI.GetMtsInterfaceAuditList(
                            new CorePagedRequest<MtsInterfaceAuditRequest>(request, SearchRequest.Entity),
                            token);
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var auditList =
                        result.Result.Select(x =>
                                new MtsInterfaceAuditResponseViewModel(
                                        x,
                                        NavigationContext,false))
                            .ToList();

                    return new ScrollResult<List<MtsInterfaceAuditResponseViewModel>>(auditList,
                        result.TotalPages, result.TotalRecords,
                        result.PageSize, result.PageNumber);
                }
            }

            // Returned when the search data is incomplete, and also when the service gives null or
            // no rows.
            return ScrollResult<List<MtsInterfaceAuditResponseViewModel>>.EmptyResult();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                // The request is cleaned before the field is cleared, because after that this
                // collection no longer holds a reference to it.
                SearchRequest.Cleanup();
                SearchRequest = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
