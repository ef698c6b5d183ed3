/*
 * Shows crew changes pending approval on a dashboard tile, through a
 * CrewPendingApprovalCollectionViewModel that does the loading itself. The first matching refresh
 * reads the crew overlap grace period from global settings, builds that collection, subscribes to
 * its refresh-complete event and creates its crew actions. That refresh and later ones then hand
 * the collection a request built from the dashboard parameters and ask it to reload. Cleanup
 * releases the collection and clears the initialised flag, so the next refresh starts over.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Data;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewPendingApproval
{
    public class CrewPendingApprovalDetailsViewModel : TileViewModel
    {
        #region Private Members

        /// <summary>
        /// Null until the first accepted refresh, and null again after Cleanup.
        /// </summary>
        private CrewPendingApprovalCollectionViewModel _approvalList;

        private bool _isInitialised;

        private string _selectedId;

        /// <summary>
        /// Stays 0 when global settings are absent at first initialisation.
        /// </summary>
        private int _crewOverlapGracePeriod;

        #endregion Private Members

        #region Public Members

        public CrewPendingApprovalCollectionViewModel ApprovalList
        {
            get { return this._approvalList; }
            set { this.Set(() => this.ApprovalList, ref this._approvalList, value); }
        }

        #endregion Public Members

        #region Constructor

        public CrewPendingApprovalDetailsViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
            : base(eventAggregator, "CrewPendingApprovalView")
        {
        }

        #endregion Constructor

        #region Base Methods

        /// <summary>
        /// This method refreshes the data in the view.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(DashboardContentParameters parameter)
        {
            // Base refresh runs on every call, before this view's key is checked.
            base.Refresh(parameter);

            // Initialize the _isInitialized value in Refresh
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey)
                && parameter.ViewKey.Equals("CrewPendingApprovalView"))
            {
                // Reloads when the filter changed with a non-zero type, when the type changed,
                // when nothing is set up yet, or when the refresh is automatic.
                if ((parameter.SelectedFilterId != _selectedId
                        && parameter.TypeId != 0)
                   || parameter.TypeId != this.TypeId
                   || !_isInitialised
                   || parameter.IsAutoRefresh)
                {
                    if (!_isInitialised)
                    {
                        // Must run before GetApprovalDetails, which does nothing while
                        // ApprovalList is null.
                        this.InitializeDefaultValues();
                    }
                    _isInitialised = true;
                    var parameterType = parameter.ParameterType;
                    var filterId = _selectedId = parameter.SelectedFilterId;
                    var coyId = parameter.CoyId;
                    TypeId = parameter.TypeId;
                    // Started without awaiting, so Refresh returns before the list reloads.
                    _ = this.GetApprovalDetails(parameter.TypeId, filterId, coyId, parameter.IsEnteringMgmt, parameter.IsLeftMgmt, parameter.IsLeavingMgmt);
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// This method reads the crew overlap grace period and creates the approval list.
        /// </summary>
        private void InitializeDefaultValues()
        {
            // CrewOverlapGracePeriod
            if (this.VMService.ModuleService.GlobalSettings != null)
            {
                // When settings are null, the previously held value is kept.
                _crewOverlapGracePeriod = this.VMService.ModuleService.GlobalSettings.CrewOverlapGracePeriod;
            }

            // InitializeCrewPendingApprovalCollectionViewModel
            this.ApprovalList = new CrewPendingApprovalCollectionViewModel(this.NavigationContext, this._crewOverlapGracePeriod);
            // Attached before any reload is requested, so the first completed load also reaches
            // OnApprovalListLoaded.
            this.ApprovalList.OnRefreshComplete += this.OnApprovalListLoaded;

            this.ApprovalList.CreateCrewActions();
        }

        /// <summary>
        /// This method gets called to get response from GetApprovalDetails API.
        /// </summary>
        /// <param name="typeId">selected type</param>
        /// <param name="identifier">selected filtered Id</param>
        /// <param name="coyId">Selected Coy Id</param>
        private async Task GetApprovalDetails(int typeId, string identifier, string coyId, bool isEnteringMgmt, bool isLeftMgmt, bool isLeavingMgmt)
        {
            // Copies the type, filter id, company id and the three management flags into one
            // request.
            var request = new CrewPendingApprovalRequest
            {
                TypeId = typeId,
                Identifier = identifier,
                CoyId = coyId,
                IsEnteringMgmt = isEnteringMgmt,
                IsLeftMgmt = isLeftMgmt,
                IsLeavingMgmt = isLeavingMgmt
            };
            await this.GetApprovalDetailsAsync(request);
        }

        /// <summary>
        /// This method gets called to get response from GetApprovalDetails API.
        /// </summary>
        /// <param name="request">Approval details request</param>
        private async Task GetApprovalDetailsAsync(CrewPendingApprovalRequest request)
        {
            if (this.ApprovalList != null)
            {
                // The request is stored on the list, and the list's own RefreshAsync performs the
                // fetch.
                this.ApprovalList.ApprovalsRequest = request;
                await this.ApprovalList.RefreshAsync();
            }
        }

        /// <summary>
        /// Method to handle the Approval list load event
        /// </summary>
        private void OnApprovalListLoaded()
        {
            // Raise export command
            if (this.ApprovalList != null && this.ApprovalList.ExportCommand != null)
            {
                // Makes the export command re-evaluate whether it can run, now that the list has
                // loaded.
                this.ApprovalList.ExportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Cleared so the next refresh sees a changed filter id.
            _selectedId = null;

            if (this.ApprovalList != null)
            {
                // The list's own cleanup runs before it is emptied.
                this.ApprovalList.Cleanup();
                this.ApprovalList.Clear();
                // Cleared here; a later refresh builds a new list because the initialised flag is
                // reset below.
                this.ApprovalList = null;
            }
            _isInitialised = false;
            base.Cleanup();
        }

        #endregion Private Methods
        #endregion Base Methods
    }
}
