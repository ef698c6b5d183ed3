/*
 * Loads one component's audit log page by page from the vessel PMS service and wraps each entry in
 * a PPMAuditLogDetailViewModel. The component id is fixed at construction. The parameterless
 * constructor uses a design context and adds four sample entries only in design mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentLogScrollCollection : BaseScrollCollection<PPMAuditLogDetailViewModel>
    {
        /// <summary>
        /// Id of the component whose log is paged; when it is null, empty or whitespace, every
        /// fetch returns an empty result without calling the service.
        /// </summary>
        private string _componentId;
        public ComponentLogScrollCollection(INavigationContext navigationContext,string componentId)
            : base(navigationContext)
        {
            _componentId = componentId ;
        }

        public ComponentLogScrollCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // All sample rows share this one design context.
                var context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                this.AddRange(new List<PPMAuditLogDetailViewModel>()
                {
                    new PPMAuditLogDetailViewModel(new Contracts.Custom.Common.PPMAuditLogDetail()
                    {
                        LogDateLocal = DateTime.Now,Event = "Component Created",
                        FieldDescription = "Component Name",NewValue = "Test Component",
                        UserName = "Jordan Reed"
                    },context),
                       new PPMAuditLogDetailViewModel(new Contracts.Custom.Common.PPMAuditLogDetail()
                    {
                        LogDateLocal = DateTime.Now,Event = "Component Updated",
                        FieldDescription = "Component Maker",NewValue = "Maker 2",
                        UserName = "Jordan Reed",OldValue = "Maker 1"
                    },context),
                        new PPMAuditLogDetailViewModel(new Contracts.Custom.Common.PPMAuditLogDetail()
                    {
                        LogDateLocal = DateTime.Now,Event = "Schedule Task Created",
                        FieldDescription = "Job Mapped",NewValue = "Test RWD job",
                        UserName = "Jordan Reed"
                    },context),
                    new PPMAuditLogDetailViewModel(new Contracts.Custom.Common.PPMAuditLogDetail()
                    {
                        LogDateLocal = DateTime.Now,Event = "Schedule Task Updated",
                        FieldDescription = "Responsible Rank - 'Test RWD job'",NewValue = "A/B",
                        UserName = "Jordan Reed",OldValue = "Engine Administrator"
                    },context)
               });

            }
        }

        /// <summary>
        /// Wraps the base paging request and the component id together in a CorePagedRequest and
        /// passes the cancellation token through; a cancelled call is swallowed and yields the
        /// empty result.
        /// </summary>
        protected override async Task<ScrollResult<List<PPMAuditLogDetailViewModel>>> GetItems(PagedRequest request,
            CancellationToken token)
        {
            PagedResponse<List<PPMAuditLogDetail>> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    result = await VMService.DataService.VesselPMSService.GetComponentAuditLogDetail(new CorePagedRequest<GetComponentAuditLogDetailRequest>(request, new GetComponentAuditLogDetailRequest() { ComponentId = _componentId }), token);
                }               
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Only a null response or null list counts as no data; an empty list from the service
            // still produces a ScrollResult carrying the server's page and record counts, not
            // EmptyResult.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new PPMAuditLogDetailViewModel(x,NavigationContext)).ToList();
                return new ScrollResult<List<PPMAuditLogDetailViewModel>>(data, result.TotalPages, result.TotalRecords,
                    result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<PPMAuditLogDetailViewModel>>.EmptyResult();
        }     
    }
}
