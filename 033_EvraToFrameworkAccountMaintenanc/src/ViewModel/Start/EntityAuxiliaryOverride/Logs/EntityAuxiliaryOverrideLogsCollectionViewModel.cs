/*
 * Loads the audit log for one accounting company a page at a time, as a scrolling collection of
 * row view models. The company id is fixed at construction. Each page request calls the accounts
 * service with the base's paging request plus that id, then maps the returned rows and paging
 * totals into a scroll result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Logs
{
    public class EntityAuxiliaryOverrideLogsCollectionViewModel : BaseScrollCollection<EntityAuxMaintenanceAuditLogDetailViewModel>
    {
        #region Properties
        private string _coyId;
        #endregion

        #region Public Methods
        public EntityAuxiliaryOverrideLogsCollectionViewModel(INavigationContext navigationContext, string coyId)
            : base(navigationContext, false)
        {
            _coyId = coyId;
        }
        #endregion

        #region Private Methods
        protected override async Task<ScrollResult<List<EntityAuxMaintenanceAuditLogDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no id there is nothing to show, so an empty result is returned without a
            // service call or busy indicator.
            if (string.IsNullOrEmpty(_coyId))
            {
                return ScrollResult<List<EntityAuxMaintenanceAuditLogDetailViewModel>>.EmptyResult();
            }

            PagedResponse<List<EntityAuxMaintenanceAuditLogDetail>> result = null;
            AutoPage = false;
            // The busy count is raised around the call and lowered after it, including after a
            // cancellation; the cancellation is swallowed and leaves result null.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.
                        GetEntityAuxMaintenanceAuditLogs(new CorePagedRequest<GetEntityAuxMaintenanceAuditLogsRequest>(request,
                        new GetEntityAuxMaintenanceAuditLogsRequest
                        {
                            CoyId = _coyId
                        }), token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // A null response or null row list, as after a cancel, gives an empty result.
            // Otherwise each row becomes a detail view model, and the total pages, total records,
            // page size and page number are passed through unchanged.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new EntityAuxMaintenanceAuditLogDetailViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<EntityAuxMaintenanceAuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords,
                                                                                            result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<EntityAuxMaintenanceAuditLogDetailViewModel>>.EmptyResult();
        }
        #endregion
    }
}
