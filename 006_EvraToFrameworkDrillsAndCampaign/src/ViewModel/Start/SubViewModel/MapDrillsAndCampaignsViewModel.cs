/*
 * Loads drill and campaign records for one vessel and lets the user select some of them to map to
 * that vessel. RefreshAsync first fetches the office-applicable category ids, leaving out the
 * Drill category, and then requests the records for those categories and the vessel. The raw
 * result is cached in _localList, and UpdateDrillsList builds the visible list from it according
 * to IsActivated. Switching IsActivated therefore refilters the cached records without another
 * request. MapCommand can run only in the activated view with at least one row selected, and a
 * successful save notifies the browsing page through the Messenger before the view closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    /// <summary>
    /// Represents the view model for the MapDrillsAndCampaigns component.
    /// </summary>
    public class MapDrillsAndCampaignsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Last parameter passed to RefreshAsync; its VesselId is stamped on every row built by
        /// UpdateDrillsList.
        /// </summary>
        private DrillsAndCampaignsParameter _parameter;
        /// <summary>
        /// Category ids written by SetMapGroupIdsAsync and read by the list request; null when the
        /// category lookup returned nothing or was cancelled.
        /// </summary>
        private List<string> _mapGroupIdsRequest;
        /// <summary>
        /// Unfiltered server result kept so that toggling IsActivated can refilter without calling
        /// the service again.
        /// </summary>
        private List<DrillCampaignMaintainerDetail> _localList;
        private DrillAndCampaignToMapCollection _drillAndCampaignsList;
        /// <summary>
        /// Starts true, so the first load shows the approved view.
        /// </summary>
        private bool _isActivated = true;
        private RelayCommand _mapCommand;

        /// <summary>
        /// Gets or sets the collection of DrillAndCampaignsList.
        /// </summary>
        public DrillAndCampaignToMapCollection DrillAndCampaignsList
        {
            get { return _drillAndCampaignsList; }
            set { Set(() => DrillAndCampaignsList, ref _drillAndCampaignsList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the IsActivated property is true or false.
        /// </summary>
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not refilter the list.
                if (Set(() => IsActivated, ref _isActivated, value))
                    OnIsActivatedChanged();
            }
        }

        /// <summary>
        /// Gets or sets the value of the MapCommand property.
        /// </summary>
        public RelayCommand MapCommand
        {
            get
            {
                // Created on first access; Cleanup nulls the field, so a later access builds a new
                // command.
                return this._mapCommand ?? (this._mapCommand = new RelayCommand(MappSelctedDrillAndCampaigns, CanMappSelctedDrillAndCampaigns));
            }
        }

        /// <summary>
        /// Represents the MapDrillsAndCampaignsViewModel class.
        /// </summary>
        public MapDrillsAndCampaignsViewModel()
            : base("Plan Events", "Plan Events", new ResourceIcon("DrillGeometry"))
        {
            // In the designer a design-time navigation context is hooked instead of a real one.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// Refreshes the data asynchronously.
        /// </summary>
        /// <param name="parameter">The parameter used for refreshing the data.</param>
        /// <returns>A Task representing the asynchronous operation.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of another type gives null and nothing is loaded, but the previous
            // _parameter is still replaced.
            _parameter = parameter as DrillsAndCampaignsParameter;

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                // Cancels any earlier refresh or save, and one new token then covers both requests
                // below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Must finish first, because the list request reads the category ids that this
                // call stores.
                await SetMapGroupIdsAsync(token);
                await SetDrillAndCampaignListForMappingAsync(_parameter.VesselId, token);
            }
        }

        /// <summary>
        /// Raises the changes to commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The field stays null until MapCommand has been read at least once.
            if (_mapCommand != null)
            {
                _mapCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the drill and campaign list for mapping asynchronously.
        /// </summary>
        /// <param name="vesselId">The ID of the vessel.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task SetDrillAndCampaignListForMappingAsync(string vesselId, CancellationToken token)
        {
            // Snapshot of the ids from SetMapGroupIdsAsync, which may be null.
            var categoryIds = _mapGroupIdsRequest;

            // Clears the bound list so the view shows nothing while the request runs.
            DrillAndCampaignsList = null;
            AddIsBusy();

            try
            {
                var request = new GetDrillAndCampaignListForMappingRequest()
                {
                    CategoryIds = categoryIds,
                    VesselId = vesselId
                };

                // If the request is cancelled, the exception is swallowed and _localList keeps the
                // previous result.
                _localList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignListForMapping(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after cancellation too, so the previous cached records are shown again.
            UpdateDrillsList();
        }

        /// <summary>
        /// Updates the list of drills based on the activation status.
        /// </summary>
        private void UpdateDrillsList()
        {
            // Resets the current collection before a new one is built; a null or empty cache then
            // leaves the list empty or null.
            ClearDrillsList();

            if (_localList != null && _localList.Any())
            {
                List<DrillAndCampaignToMapViewModel> listCollection = null;

                // Activated view: Approved status, no deleted group, category or type, and
                // non-blank category and group names. Inactive view: Submitted status or any
                // deleted flag. An approved record with a deleted category appears only in the
                // inactive view, while an approved record with a blank CategoryName appears in
                // neither.
                if (_isActivated)
                {
                    // Filter for 'Approved'
                    listCollection = _localList
                        .Where(d => d.StatusId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignStatus.Approved) && !d.IsGroupDeleted && !d.IsCategoryDeleted && !d.IsTypeDeleted
                               && !string.IsNullOrWhiteSpace(d.CategoryName) && !string.IsNullOrWhiteSpace(d.GroupName))
                        .Select(obj => new DrillAndCampaignToMapViewModel(new DrillAndCampaignToMap()
                        {
                            DcdId = obj.DcdId,
                            VesId = _parameter != null ? _parameter.VesselId : null,
                        }, NavigationContext)
                        {
                            // Each row pairs the save entity (DcdId plus vessel id) with a detail
                            // view model for display.
                            DrillCampaignDetail = new DrillCampaignMaintainerDetailViewModel(obj, NavigationContext)
                        }).ToList();
                }
                else
                {
                    // Filter for 'Submitted' or deleted
                    listCollection = _localList
                        .Where(d => d.StatusId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignStatus.Submitted) || d.IsGroupDeleted || d.IsCategoryDeleted || d.IsTypeDeleted)
                        .Select(obj => new DrillAndCampaignToMapViewModel(new DrillAndCampaignToMap()
                        {
                            DcdId = obj.DcdId,
                            VesId = _parameter != null ? _parameter.VesselId : null,
                        }, NavigationContext)
                        {
                            DrillCampaignDetail = new DrillCampaignMaintainerDetailViewModel(obj, NavigationContext)
                        }).ToList();
                }

                DrillAndCampaignsList = new DrillAndCampaignToMapCollection(listCollection, NavigationContext);
                // Selection changes inside the collection raise PropertyChanged here, which
                // re-evaluates whether MapCommand can run.
                DrillAndCampaignsList.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Handles the change in the IsActivated property.
        /// </summary>
        private void OnIsActivatedChanged()
        {
            // CanExecute reads _isActivated, so the command state is refreshed along with the
            // list.
            RaiseCommandChanges();
            UpdateDrillsList();
        }

        /// <summary>
        /// Clears the drills list.
        /// </summary>
        private void ClearDrillsList()
        {
            if (_drillAndCampaignsList != null)
            {
                _drillAndCampaignsList.Reset();
            }
        }

        /// <summary>
        /// Event handler for the PropertyChanged event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether the drills and campaigns can be mapped.
        /// </summary>
        /// <returns>True if there are selected drills and campaigns to map, otherwise false.</returns>
        private bool CanMappSelctedDrillAndCampaigns()
        {
            // The inactive view can never be mapped, whatever is selected.
            return this._isActivated && DrillAndCampaignsList != null && DrillAndCampaignsList.Any(obj => obj.IsSelected);
        }

        /// <summary>
        /// Starts mapping the selected drill and campaigns.
        /// </summary>
        private void MappSelctedDrillAndCampaigns()
        {
            // Besides having a selection, the collection's own IsValidItems check must pass before
            // anything is sent.
            if (CanMappSelctedDrillAndCampaigns() && DrillAndCampaignsList.IsValidItems())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Only the entities of selected rows are sent; the result is reported by
                // SaveDrillAndCampaignVesselMappingAsync itself.
                var saveTask = SaveDrillAndCampaignVesselMappingAsync(DrillAndCampaignsList.Where(obj => obj.IsSelected).Select(obj => obj.Entity).ToList(), token);
            }
        }

        /// <summary>
        /// Saves the drill and campaign vessel mapping asynchronously.
        /// </summary>
        /// <param name="listToMapp">The list of drill and campaign to map.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task SaveDrillAndCampaignVesselMappingAsync(List<DrillAndCampaignToMap> listToMapp, CancellationToken token)
        {
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.SaveDrillAndCampaignVesselMapping(listToMapp, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Success needs a response with OperationSuccess and at least one record affected; a
            // successful call that affects 0 records, or a cancelled call that leaves response
            // null, takes the failure alert instead.
            if (response != null && response.OperationSuccess && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Drill and campaign mapped successfully.");
                // Sends a null payload with this token so that listeners registered on it can
                // reload the browsing page.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<DrillCampaignVesselDetailViewModel>(null, "UpdateDrillsAndCampaignsBrowsingPage");
            }
            else if (response == null || !response.OperationSuccess || response.RecordsAffected == 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Drill and campaign mapped failed.");
            }

            // The view closes after both the success and the failure alert.
            CloseAfterSave();
        }

        /// <summary>
        /// Sets the map group IDs asynchronously.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task SetMapGroupIdsAsync(CancellationToken token)
        {
            // Reset first, so a failed or empty lookup leaves null rather than ids from an earlier
            // vessel.
            _mapGroupIdsRequest = null;
            List<Lookup> _maintainerGroupTypes = null;

            AddIsBusy();

            try
            {
                // Requests only categories marked applicable for office.
                var request = new GetDrillCampaignCategoryRequest()
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = false
                };

                _maintainerGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_maintainerGroupTypes != null && _maintainerGroupTypes.Any())
            {
                // Drops the Drill category key; for example, three returned categories, one of
                // them Drill, yield two ids for the list request.
                _mapGroupIdsRequest = _maintainerGroupTypes.Select(lookup => lookup.Identifier)
                                                                        .Where(id => !Equals(id, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill))).ToList();
            }
        }

        /// <summary>
        /// Performs cleanup operations.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the references; the next MapCommand read creates a new command.
            this._parameter = null;
            this._mapCommand = null;

            if (DrillAndCampaignsList != null)
            {
                // The collection cleans up its rows before the reference is dropped.
                DrillAndCampaignsList.Cleanup();
                DrillAndCampaignsList = null;
            }

            if (_mapGroupIdsRequest != null)
            {
                _mapGroupIdsRequest.Clear();
                _mapGroupIdsRequest = null;
            }

            base.Cleanup();
        }
    }
}
