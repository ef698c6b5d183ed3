/*
 * Loads pages of drill and campaign vessel tracker rows for one maintainer, opens drill history
 * for a chosen row, and defines a small status tile that picks a KPI brush from a status key.
 * GetItems wraps the current MaintainerId and the incoming paged request into a core paged
 * request, awaits the core API and maps each response into a row view model that shares this
 * view's navigation context. NavigateHistoryDetailCommand hands the chosen row and MaintainerId to
 * drill history navigation. MaintainerId has to be set before a page request can return rows.
 */
#region Reference Namespace
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Contracts.Custom.DrillCampaign;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselTrackerCollectionViewModel : BaseScrollCollection<DrillCampaignVesselTrackerResponseViewModel>
    {
        #region Variables 
        /// <summary>
        /// Holds the maintainer key; while it is null, empty or whitespace, GetItems skips the
        /// service call and returns an empty result.
        /// </summary>
        private string _maintainerId;

        #region Command 
        private RelayCommand<DrillCampaignVesselTrackerResponseViewModel> _navigateHistoryDetailCommand;

        #endregion

        #endregion

        #region Properties
        public string MaintainerId
        {
            get
            {
                return _maintainerId;
            }
            set
            {
                this.Set(() => this.MaintainerId, ref _maintainerId, value);
            }
        }

        #region Commands
        
        public RelayCommand<DrillCampaignVesselTrackerResponseViewModel> NavigateHistoryDetailCommand
        {
            get
            {
                // Created on first access and cached; after Cleanup clears the field, the next
                // access builds a new command.
                return _navigateHistoryDetailCommand ?? (_navigateHistoryDetailCommand = new RelayCommand<DrillCampaignVesselTrackerResponseViewModel>(NavigateToHistoryDetail));
            }
        }
        
        #endregion
        #endregion

        #region Construtor
        public VesselTrackerCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            // Set in the constructor so the base class sees it before any page is requested.
            this.AutoPage = true;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Supplies one page: a filled result when the service returns a list, otherwise the shared
        /// empty result, so callers never receive null.
        /// </summary>
        protected async override Task<ScrollResult<List<DrillCampaignVesselTrackerResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var inputRequest = new DrillCampaignVesselTrackerRequest()
            {
                MaintainerId = MaintainerId
            };

            // Only a non-blank MaintainerId reaches the service; any other value falls straight
            // through to the empty result at the end.
            if (inputRequest != null && !string.IsNullOrWhiteSpace(inputRequest.MaintainerId))
            {
                PagedResponse<List<DrillCampaignVesselTrackerResponse>> result = null;

                // Cancellation is swallowed and leaves result null, which yields the empty result;
                // any other exception from the service propagates to the caller.
                try
                {
                    CorePagedRequest<DrillCampaignVesselTrackerRequest> pagedRequest = new CorePagedRequest<DrillCampaignVesselTrackerRequest>(request, inputRequest);

                    result = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselTracker(pagedRequest, token);
                }
                catch (OperationCanceledException) { }

                // A null response, or a response whose Result is null, also ends in the empty
                // result rather than an error.
                if (result != null && result.Result != null)
                {
                    // Each row is built with this view's NavigationContext, so navigation started
                    // from a row stays in the same context.
                    List<DrillCampaignVesselTrackerResponseViewModel> data = result.Result.Select(x => new DrillCampaignVesselTrackerResponseViewModel(x, this.NavigationContext)).ToList();

                    // Paging figures are copied from the service as reported, not recomputed; for
                    // example, TotalRecords 45 with PageSize 20 passes through whatever TotalPages
                    // the service sent, such as 3.
                    return new ScrollResult<List<DrillCampaignVesselTrackerResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            
            return ScrollResult<List<DrillCampaignVesselTrackerResponseViewModel>>.EmptyResult();
        }

        #region Navigation

        /// <summary>
        /// Passes the selected row through unchanged as SharedObject, null included, and sends
        /// MaintainerId as DcdId.
        /// </summary>
        private void NavigateToHistoryDetail(DrillCampaignVesselTrackerResponseViewModel detail)
        {
            //navigate to history detail
            DrillsAndCampaignsParameter param = new DrillsAndCampaignsParameter()
            {
                SharedObject = detail,
                DcdId = this.MaintainerId
            };

            this.VMService.ModuleNavigationService.MarineMaintenance.NavigateDrillHistory(this.NavigationContext, param);
        }
        #endregion

        public override void Cleanup()
        {
            // Clears the cached command before the base cleanup runs; a later access to
            // NavigateHistoryDetailCommand builds a fresh one.
            _navigateHistoryDetailCommand = null;

            base.Cleanup();
        }
        #endregion
    }

    /// <summary>
    /// One status tile of the tracker statistics, with an identifier, a count, a display name and a
    /// KPI brush.
    /// </summary>
    public class VesselTrackerStatisticsDetail : BaseViewModel
    {
        #region Variables
        private string _identifier;
        private int _count;
        private string _name;
        private KPI _brushName;
        #endregion

        #region Properties
        public string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                this.Set(() => this.Identifier, ref _identifier, value);
            }
        }
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                this.Set(() => this.Count, ref _count, value);
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                this.Set(() => this.Name, ref _name, value);
            }
        }
        public KPI BrushName
        {
            get
            {
                return _brushName;
            }
            set
            {
                this.Set(() => this.BrushName, ref _brushName, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The identifier only picks the brush; neither argument is stored, so Identifier, Count
        /// and Name keep their defaults until the caller sets them.
        /// </summary>
        public VesselTrackerStatisticsDetail(INavigationContext navigationContext, string identifier)
        {
            // Each branch compares against the key value of one VesselTrackerStatus member; for
            // example, the Overdue key selects KPI.Normal.
            if (identifier == EnumsHelper.GetKeyValue(VesselTrackerStatus.Initiated))
            {
                this.BrushName = KPI.Tertiary;
            }
            else if (identifier == EnumsHelper.GetKeyValue(VesselTrackerStatus.Planned))
            {
                this.BrushName = KPI.Success;
            }
            else if (identifier == EnumsHelper.GetKeyValue(VesselTrackerStatus.InProgress))
            {
                this.BrushName = KPI.Danger;
            }
            else if (identifier == EnumsHelper.GetKeyValue(VesselTrackerStatus.Overdue))
            {
                this.BrushName = KPI.Normal;
            }
            else
            {
                // Any key that matches none of the four statuses, including null, falls back to
                // KPI.Primary.
                this.BrushName = KPI.Primary;
            }
        }
        #endregion 

        /// <summary>
        /// Adds no cleanup of its own and only defers to the base class.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
