/*
 * Pages through a crew team's audit log for a scrolling list. The base collection calls GetItems
 * for each page. GetItems sends the current request filter, together with the page request, to the
 * onboard crew service and turns each entry into a log detail view model. The filter property is
 * sent unchanged with every page call, and the busy indicator brackets each call.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OBCrewTeamDetailLogScrollCollection : BaseScrollCollection<OBAuditLogDetailViewModel>
    {
        private CrewTeamDetailAuditLogRequest _crewTeamDetailAuditLogRequest;
        public CrewTeamDetailAuditLogRequest CrewTeamDetailAuditLogRequest { get => _crewTeamDetailAuditLogRequest; set => Set(() => CrewTeamDetailAuditLogRequest, ref _crewTeamDetailAuditLogRequest, value); }
       
        public OBCrewTeamDetailLogScrollCollection(INavigationContext context) : base (context, false) { }
       
        protected override async Task<ScrollResult<List<OBAuditLogDetailViewModel>>> GetItems(PagedRequest pagerequest, CancellationToken token)
        {
            
            DataServices.Shared.PagedResponse<List<OBAuditLogDetail>> result = null;
            AddIsBusy();
            try
            {
           
                // A cancelled call is swallowed here and leaves the result null.
                result = await VMService.DataService.VesselOnboardCrewService.GetCrewTeamDetailAuditLog(CrewTeamDetailAuditLogRequest,pagerequest,token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or cancelled reply gives an empty result rather than an error, so that page
            // adds nothing.
            if (result != null && result.Result != null)
            {
                List<OBAuditLogDetailViewModel> data = result.Result.Select(x => new OBAuditLogDetailViewModel(x, NavigationContext, false)).ToList();

                // The paging totals come from the service reply, not from the size of the
                // converted list.
                return new ScrollResult<List<OBAuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<OBAuditLogDetailViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // Drops the filter before the base cleanup runs.
            if (CrewTeamDetailAuditLogRequest != null)
            {
                CrewTeamDetailAuditLogRequest = null;
            }
            base.Cleanup();
        }
    }
}
