/*
 * Loads the drill and campaign audit log into a scrollable collection of row view models. The base
 * scroll collection asks for rows through GetItems with a paged request. The override forces a
 * page size of 1000, fetches the page through the shared data service, and wraps each response
 * record in a row view model that shares this collection's navigation context. Both constructors
 * turn AutoPage off. The logs tab creates the collection and reloads it by calling Refresh.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class DrillCampaignMaintainerAuditLogScollCollection : BaseScrollCollection<DrillCampaignMaintainerAuditLogResponseViewModel>
    {
        /// <summary>
        /// Design-time constructor. The two sample rows are added only when IsInDesignMode is true,
        /// so at runtime this constructor produces an empty collection.
        /// </summary>
        public DrillCampaignMaintainerAuditLogScollCollection() : base(NavigationContext.DesignContext(), false)
        {
            this.AutoPage = false;

            if (this.IsInDesignMode)
            {
                this.Add(new DrillCampaignMaintainerAuditLogResponseViewModel(new DrillCampaignMaintainerAuditLogResponse()
                {
                    EventType = "Created",
                    DcdId = "D90200000001",
                    Description = "Campaign Created",
                    LogDateLocal = DateTime.Now,
                    LogDateUTC = DateTime.Now.AddHours(-1),
                    NewValue = "",
                    OldValue = "",
                    UserName = "Testing 1",
                    RefNo = "001",
                    UserRole = "Admin",
                }, this.NavigationContext));

                this.Add(new DrillCampaignMaintainerAuditLogResponseViewModel(new DrillCampaignMaintainerAuditLogResponse()
                {
                    EventType = "Updated",
                    DcdId = "D90200000002",
                    Description = "Campaign Updated",
                    LogDateLocal = DateTime.Now,
                    LogDateUTC = DateTime.Now.AddHours(-1),
                    NewValue = "",
                    OldValue = "",
                    UserName = "Tester2",
                    RefNo = "002",
                    UserRole = "Fleet Manager",
                }, this.NavigationContext));
            }
        }

        /// <summary>
        /// Runtime constructor used by the logs tab. It passes the same false flag to the base as
        /// the design-time constructor does.
        /// </summary>
        public DrillCampaignMaintainerAuditLogScollCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            this.AutoPage = false;
        }

        protected override async Task<ScrollResult<List<DrillCampaignMaintainerAuditLogResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<DrillCampaignMaintainerAuditLogResponse>> pagedResponse = null;

            if (request != null)
            {
                // Overwrites whatever page size the caller set, so one call can return up to 1000
                // entries. For example, 2500 entries would report three pages.
                request.PageSize = 1000;
            }

            // The busy marker is released in the finally block, so it is removed even when the
            // service call throws or is cancelled.
            this.AddIsBusy();

            try
            {
                // With a null request no service call is made, and the method ends with the empty
                // result below.
                if (request != null)
                {
                    pagedResponse = await this.VMService.DataService.SSDrillCampaignMaintainerAPI.GetDrillCampaignMaintainerAuditLog(request, token);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null response (after an exception or a null request), a null Result or an empty
            // list all return EmptyResult. The server's paging figures are passed on only when at
            // least one row came back.
            if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
            {
                var data = pagedResponse.Result.Select(x => new DrillCampaignMaintainerAuditLogResponseViewModel(x, this.NavigationContext)).ToList();
                return new ScrollResult<List<DrillCampaignMaintainerAuditLogResponseViewModel>>(data, pagedResponse.TotalPages, pagedResponse.TotalRecords, pagedResponse.PageSize, pagedResponse.PageNumber);
            }
            return ScrollResult<List<DrillCampaignMaintainerAuditLogResponseViewModel>>.EmptyResult();
        }

    }
}
