/*
 * Runs the page that adds, edits, views, copies or activates a drill or campaign maintainer
 * record. RefreshAsync reads the start parameter and loads the category lookups. It then either
 * creates a blank DrillCampaignMaintainerViewModel or loads the existing record and the ids of
 * vessels that already have generated history, and builds the tabs around that one instance. Save
 * checks the vessel mappings and may ask for confirmation before SaveAsync adjusts due dates and
 * calls DrillDetails.Save. The SaveExecuted handler then uploads attachments, broadcasts
 * "RefreshDrillCampaign" and closes the page. Activation follows a similar confirm, call service,
 * broadcast and close path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.Drill;
using EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// The tabs, the validation delegates and the save flow all work on the DrillDetails instance
    /// that existed when InitialiseTabs ran, because each tab receives it in its constructor.
    /// </summary>
    public class AddEditDrillMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Whether Vessel tab/grid is to be shown or not
        /// </summary>
        private bool _isAccessToVesselTab = false;
        /// <summary>
        /// Details Tab
        /// </summary>
        private DrillMaintainerDetailsTabViewModel detailsTab;
        /// <summary>
        /// Drill Purpose Description Tab
        /// </summary>
        private DrillPurposeDescriptionTabViewModel purposeDescriptionTab;
        /// <summary>
        /// Vessel Tab
        /// </summary>
        private VesselMappingTabViewModel _vesselTab;
        /// <summary>
        /// Maintainer Group Types
        /// </summary>
        private List<Lookup> _maintainerGroupTypes;
        /// <summary>
        /// Drill History Generated Vessel Ids
        /// </summary>
        private List<string> _drillHistoryGeneratedVesselIds;
        /// <summary>
        /// Whether the page is in view mode or not
        /// </summary>
        private bool _isInViewMode;
        /// <summary>
        /// The Close Button Label
        /// </summary>
        private string _closeButtonLabel;
        /// <summary>
        /// The Save Button Label
        /// </summary>
        private string _saveButtonLabel; 
        #endregion

        #region Public Propeties
        /// <summary>
        /// Gets or sets whether the page is in view mode or not
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        /// <summary>
        /// Gets or sets the Close Button Label
        /// </summary>
        public string CloseButtonLabel
        {
            get
            {
                return _closeButtonLabel;
            }
            set
            {
                Set(() => CloseButtonLabel, ref _closeButtonLabel, value);
            }
        }

        /// <summary>
        /// Gets or sets the Save Button Label
        /// </summary>
        public string SaveButtonLabel
        {
            get
            {
                return _saveButtonLabel;
            }
            set
            {
                Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
            }
        }

        /// <summary>
        /// Gets or Drill Campaign
        /// </summary>
        private DrillCampaignMaintainerViewModel _drillDetails;
        /// <summary>
        /// Holds the record being worked on. RefreshAsync replaces it and subscribes handlers to
        /// it, and Cleanup unsubscribes SaveExecuted and PropertyChanged before releasing it.
        /// </summary>
        public DrillCampaignMaintainerViewModel DrillDetails
        {
            get
            {
                return _drillDetails;
            }
            set
            {
                Set(() => DrillDetails, ref _drillDetails, value);
            }
        }

        /// <summary>
        /// Whether is view mode
        /// </summary>
        private bool _isViewMode;        
        /// <summary>
        /// Copied from the start parameter. Its backing field is passed to every tab constructor,
        /// and together with IsActivateMode it picks the close button label.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        /// <summary>
        /// Whether is activate mode
        /// </summary>
        private bool _isActivateMode;
        /// <summary>
        /// Copied from the start parameter. It is pushed into DrillDetails.IsActivateMode and makes
        /// the save button read "Activate".
        /// </summary>
        public bool IsActivateMode
        {
            get
            {
                return _isActivateMode;
            }
            set
            {
                Set(() => IsActivateMode, ref _isActivateMode, value);
            }
        }

        /// <summary>
        /// Original Navigation Parameters
        /// </summary>      
        private MarineMaintenanceStartParameter _refreshParameter;
        /// <summary>
        /// Null when RefreshAsync receives anything other than a MarineMaintenanceStartParameter.
        /// Its GroupId builds every title and message through GetGroupDescriptionById.
        /// </summary>
        public MarineMaintenanceStartParameter RefreshParameter
        {
            get
            {
                return _refreshParameter;
            }
            set
            {
                Set(() => RefreshParameter, ref _refreshParameter, value);
            }
        }

        /// <summary>
        /// Tab items.
        /// </summary>
        private TabCollectionViewModel _items;
        /// <summary>
        /// Rebuilt by InitialiseTabs with two or three tabs. SaveDocuments looks up the details tab
        /// inside it by exact runtime type.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Save Command
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read, so RaiseCommandChanges can only refresh it after
                // something has read it. CanSave is evaluated again each time RaiseCommandChanges
                // runs.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Activate Drill Command
        /// </summary>
        private RelayCommand _activateDrillCommand;
        public RelayCommand ActivateDrillCommand
        {
            get
            {
                // Has no can-execute predicate, so the command is always enabled. ActivateDrill
                // itself checks that the record has an id and passes validation.
                return _activateDrillCommand ?? (_activateDrillCommand = new RelayCommand(ActivateDrill));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The base receives empty strings and null, and RefreshAsync later sets the real Title and
        /// Description.
        /// </summary>
        public AddEditDrillMaintainerNavigationViewModel() : base(string.Empty, string.Empty, null)
        {
            if (IsInDesignMode)
            {
                
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Refreshes the navigation view.
        /// </summary>
        /// <param name="parameter">The custom parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // If the cast fails, RefreshParameter is null and everything after the permission read
            // below is skipped.
            RefreshParameter = parameter as MarineMaintenanceStartParameter;
            // Reads the vessel tab permission from the module security service. This must come
            // before InitialiseTabs, which reads _isAccessToVesselTab to decide whether a vessel
            // tab exists.
            _isAccessToVesselTab = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "F0312A44-4B98-442C-8DC5-1EF8CE3359F7").Permission;

            if (RefreshParameter != null)
            {
                // Cancels any load still running from an earlier refresh, then creates the one
                // token shared by every load below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Loads the category lookups before any title is built, because
                // GetGroupDescriptionById reads them. If the load is cancelled the list stays null
                // and the group part of each title is empty, e.g. "Add ".
                await SetMaintainerGroupTypeAsync(token);

                IsViewMode = RefreshParameter.IsViewMode;
                IsActivateMode = RefreshParameter.IsActivateMode;
                // A blank or whitespace id means a new record. Any other id names an existing
                // record that is edited, viewed, copied or activated.
                if (string.IsNullOrWhiteSpace(RefreshParameter.DrillCampaignId))
                {
                    // Add Page
                    DrillDetails = new DrillCampaignMaintainerViewModel(NavigationContext, false)
                    {
                        DclIdCategory = RefreshParameter.GroupId
                    };

                    // For example, a GroupId whose lookup has the description "Fire Drill" gives
                    // the title "Add Fire Drill".
                    string title = Description = string.Format("Add {0}", GetGroupDescriptionById(RefreshParameter.GroupId));
                    Description = title;
                    Title = title;
                }
                else
                {
                    // Edit/View Page
                    await SetDrillDetailsAsync(RefreshParameter.DrillCampaignId, token);
                    // Fetched only for existing records and later handed to the vessel tab. A
                    // cancelled call leaves the field at whatever value it already held.
                    await GetDrillHistoryGeneratedVesselsByIdAsync(RefreshParameter.DrillCampaignId, token);
                    // Set Title and Description
                    string title = Description = string.Format("{0} {1}", RefreshParameter.IsActivateMode ? "Activate" : RefreshParameter.IsEditMode ? "Edit" : RefreshParameter.IsCopyMode ? "Copy" : "View", GetGroupDescriptionById(RefreshParameter.GroupId));
                    // The verb is picked in priority order: activate, then edit, then copy, else
                    // "View". For example, IsEditMode and IsCopyMode both true give "Edit ...".
                    Description = title;
                    Title = title;
                }

                // The condition reduces to IsActivateMode || !IsViewMode. Only a view page that is
                // not activating shows "Close", while add, edit, copy and activate pages show
                // "Cancel".
                CloseButtonLabel = (IsActivateMode || (!IsActivateMode && !IsViewMode)) ? "Cancel" : "Close";
                SaveButtonLabel = IsActivateMode ? "Activate" : "Save";

                // When loading an existing record returns nothing, SetDrillDetailsAsync does not
                // replace DrillDetails. On a first refresh it is then null, and no tabs or
                // handlers are set up.
                if (DrillDetails != null)
                {
                    // Set before InitialiseTabs builds the tabs over this instance.
                    DrillDetails.IsActivateMode = IsActivateMode;
                    InitialiseTabs();
                    // Lets DrillDetails turn a group id into a label using the lookups held by
                    // this page.
                    DrillDetails.GroupLabelRequested += OnGroupLabelRequested;
                    // After a successful save this handler uploads attachments and closes the
                    // page.
                    DrillDetails.SaveExecuted += DrillDetails_SaveExecuted;
                    // Any property change on the record re-evaluates SaveCommand, so the save
                    // button follows the dirty state.
                    DrillDetails.PropertyChanged += DrillDetails_PropertyChanged;
                    DrillDetails.UpdateLabel();
                    DrillDetails.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Event handler for Label Requested event of Campaign Details
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        private string OnGroupLabelRequested(string groupId)
        {
            // Returns null when the id is blank or is not among the loaded lookups.
            return GetGroupDescriptionById(groupId);
        }

        /// <summary>
        /// Raises Commands Changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Both commands are created only on first read, so either may still be null here.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_activateDrillCommand != null)
            {
                _activateDrillCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialise the tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            // Both tabs get the same DrillDetails, the RaiseCommandChanges callback so their edits
            // refresh the commands, and the view flag as it stood at construction.
            if (DrillDetails != null)
            {
                detailsTab = new DrillMaintainerDetailsTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges, _isViewMode);
                purposeDescriptionTab = new DrillPurposeDescriptionTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges, _isViewMode);

                // DrillDetails is given this delegate so the two tabs' own checks can take part in
                // validating the record.
                DrillDetails.ValidateDrillCampaign = ValidateDetailsTab;

                // Without the permission no vessel tab is created, no vessel validation delegate
                // is assigned, and Items holds only two tabs.
                if (_isAccessToVesselTab)
                {
                    if (RefreshParameter != null)
                    {
                        // The vessel tab is told whether this is a copy and receives the vessel
                        // ids with existing drill history, which RefreshAsync loads only for
                        // existing records.
                        _vesselTab = new VesselMappingTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges, _isViewMode, RefreshParameter.IsCopyMode, _drillHistoryGeneratedVesselIds);
                        DrillDetails.ValidateVesselMapping = _vesselTab.ValidateCampaign;
                    }
                }

                // A copy is saved as a new record, so the id and due date taken from the source
                // are cleared. The status was already cleared in SetDrillDetailsAsync.
                if (RefreshParameter.IsCopyMode && DrillDetails != null)
                {
                    DrillDetails.DcdId = null;
                    DrillDetails.DueDate = null;
                }

                // Setting the Items to tab collection
                if (_isAccessToVesselTab)
                {
                    Items = new TabCollectionViewModel(NavigationContext, detailsTab, purposeDescriptionTab, _vesselTab);
                }
                else
                {
                    Items = new TabCollectionViewModel(NavigationContext, detailsTab, purposeDescriptionTab);
                }
                
                Items.Refresh(null);
            }
        }

        /// <summary>
        /// Validate the details tab
        /// </summary>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private bool ValidateDetailsTab(bool isValid)
        {
            // Starts from the validity passed in and ANDs each tab's result. Each tab check sits
            // before "&& result", so both tab checks always run even when isValid is already
            // false. For example, isValid false with both tabs valid returns false.
            bool result = isValid;

            if (detailsTab != null)
            {
                result = detailsTab.ValidateDrill() && result;
            }

            if (purposeDescriptionTab != null)
            {
                result = purposeDescriptionTab.ValidateCampaign() && result;
            }

            return result;
        }

        /// <summary>
        /// Event handler for Save Execute of Campaign Details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void DrillDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            // Acts only when the sender is the campaign view model with an entity and the event
            // data is true. Any other case leaves the page open.
            var result = sender as DrillCampaignMaintainerViewModel;
            if (result != null && result.Entity != null && eventOccurred != null && eventOccurred.Data)
            {
                // Runs without being awaited: the handler returns at once while SaveDocuments
                // uploads and then closes the page.
                _ = SaveDocuments(result);
            }
        }

        /// <summary>
        /// Save the documents
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private async Task SaveDocuments(DrillCampaignMaintainerViewModel result)
        {
            // Matches the details tab by exact type, and the Any check guarantees that the
            // FirstOrDefault and cast below find it.
            if (result != null && Items != null && Items.Any(x => x.GetType() == typeof(DrillMaintainerDetailsTabViewModel)))
            {
                var items = (Items.FirstOrDefault(x => x.GetType() == typeof(DrillMaintainerDetailsTabViewModel)) as DrillMaintainerDetailsTabViewModel).Items;
                // Skipped when the details tab has no items, but the refresh message and the close
                // below still run.
                if (items != null && items.Any())
                {
                    // Set Source Id
                    items.ToList().ForEach(x => x.SourceId = result.DcdId);

                    // In copy mode each item's DatId is cleared as well, in addition to SourceId
                    // now pointing at the saved record's DcdId.
                    if (RefreshParameter != null && RefreshParameter.IsCopyMode)
                    {
                        items.ToList().ForEach(x => x.DatId = null);
                    }

                    bool uploadResponse = false;

                    // The busy count is raised here and released in finally, so a cancelled upload
                    // still clears the indicator.
                    AddIsBusy();
                    try
                    {
                        // Uploads under the saved record's DcdId in the drill campaign maintainer
                        // attachment category.
                        uploadResponse = await items.UploadAttachments(null, result.DcdId, DocumentCategory.CBMDrillCampaignMaintainerAttachment);
                    }
                    catch (OperationCanceledException)
                    {
                        // Do nothing
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            // Sends the current DrillDetails under the "RefreshDrillCampaign" token to any
            // registered listener, then closes the page. Activation uses the same token.
            Messenger.Default.Send(DrillDetails, "RefreshDrillCampaign");

            CloseAfterSave();
        }

        /// <summary>
        /// Event handler for Property Changed of Campaign Details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void DrillDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Re-evaluates both commands on every property change of the record.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Set Drill Campaign Details from datasource
        /// </summary>
        /// <param name="dcdId">Drill Campaign Details Id</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetDrillDetailsAsync(string dcdId, CancellationToken token)
        {
            DrillCampaignMaintainer result = null;

            AddIsBusy();
            try
            {
                // RefreshAsync calls this method with RefreshParameter.DrillCampaignId, the same
                // id used in this query.
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerById(RefreshParameter.DrillCampaignId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty load leaves DrillDetails unchanged.
            if (result != null)
            {
                // In copy mode the status is cleared so the new record does not carry the source's
                // status.
                if (RefreshParameter.IsCopyMode)
                    result.StatusId = null;
                DrillDetails = new DrillCampaignMaintainerViewModel(result, NavigationContext, false);
            }
        }

        /// <summary>
        /// Set Drill History Generated Vessels By Campaign Id
        /// </summary>
        /// <param name="dcdId">Drill Campaign Details Id</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task GetDrillHistoryGeneratedVesselsByIdAsync(string dcdId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Assigned only when the call completes, so a cancellation keeps the earlier
                // value.
                _drillHistoryGeneratedVesselIds = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillHistoryGeneratedVesselsById(dcdId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Event Handler when Selected Rank is chnaged
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (DrillDetails != null)
            {
                // A null selection, or one without an entity, clears the responsibility rank.
                DrillDetails.RnkIdResponsibility = (selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null);
            }
        }

        /// <summary>
        /// Can Save Command
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Enabled when the navigation context reports unsaved changes. It is always enabled in
            // copy mode, so an unchanged copy can still be saved.
            return (NavigationContext != null && NavigationContext.IsDirty) || (RefreshParameter != null && RefreshParameter.IsCopyMode);
        }

        /// <summary>
        /// Save Command
        /// </summary>
        private void Save()
        {
            // Set before Validate runs so validation can see that at least one non-deleted vessel
            // mapping exists. This class only ever sets it to true.
            if (DrillDetails != null && DrillDetails.Entity != null && DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(obj => !obj.IsDeleted))
                DrillDetails.IsMappingNotEmpty = true;
            // Nothing further happens when validation fails.
            if (DrillDetails != null && DrillDetails.Validate())
            {
                // Null flags are stored as false before saving, and values already set are kept.
                DrillDetails.IsCritical = DrillDetails.IsCritical ?? false;
                DrillDetails.IsStanding = DrillDetails.IsStanding ?? false;
                
                if (Items != null && Items.Any())
                {
                    var models = Items.OfType<DrillMaintainerDetailsTabViewModel>().ToList();
                    if (detailsTab != null)
                    {
                        // These run before the mapping checks below, so those checks read
                        // VesselMappingList as updated from the tabs.
                        detailsTab.SetSaveData();
                    }
                    if (_vesselTab != null)
                    {
                        _vesselTab.UpdateVesselMappingList();
                    }

                    // Stops the save with a message when vessels are mapped but the tree-node list
                    // is empty or fully deleted. A null tree-node list does not trigger this.
                    if (DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(x => !x.IsDeleted) && DrillDetails.Entity.TreeNodeMappingList != null && !DrillDetails.Entity.TreeNodeMappingList.Any(entity => !entity.IsDeleted))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Select parameter from left side tree to filter vessels on right side and select vessels on which {0} needs to be mapped.", GetGroupDescriptionById(RefreshParameter.GroupId)));
                    }
                    // Dialog for prompting to the user for confirmation to save for not doing any transaction with vessels if due date is changed.
                    else if (DrillDetails != null && DrillDetails.Entity != null && ((DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(x => !string.IsNullOrWhiteSpace(x.DvfId) && x.IsDeleted)) || (_vesselTab != null && _vesselTab.VesselList != null && _vesselTab.VesselList.Any(x => x.OldDueDate != null && (x.DueDate != x.OldDueDate)))))
                    {
                        // Reached when an already-stored mapping (one with a DvfId) is marked
                        // deleted, or a vessel's due date differs from a non-null OldDueDate. The
                        // save then runs only if the user answers Yes.
                        DialogParameters dialogParameters = new DialogParameters()
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = delegate (bool? value)
                            {
                                // object.Equals treats a null result (dialog dismissed) the same
                                // as No, so no save happens.
                                if (object.Equals(value, true))
                                {
                                    _ = SaveAsync();
                                }
                            },
                        };
                        // The message depends on which conditions hold: both gives the combined
                        // alert, only an unmapped stored vessel gives the unmap alert, and only a
                        // changed due date gives the due date alert.
                        if (DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(x => !string.IsNullOrWhiteSpace(x.DvfId) && x.IsDeleted) && _vesselTab != null && _vesselTab.VesselList != null && _vesselTab.VesselList.Any(x => x.OldDueDate != null && (x.DueDate != x.OldDueDate)))
                        {
                            dialogParameters.Content = Messages.VesselUnmapOrEditDueDateAlert;
                        }
                        else if (DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(x => !string.IsNullOrWhiteSpace(x.DvfId) && x.IsDeleted))
                        {
                            dialogParameters.Content = Messages.VesselUnmapAlert;
                        }
                        else if (_vesselTab != null && _vesselTab.VesselList != null && _vesselTab.VesselList.Any(x => x.OldDueDate != null && (x.DueDate != x.OldDueDate)))
                        {
                            dialogParameters.Content = Messages.EditDueDateAlert;
                        }

                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        // No vessel change needs confirmation, so the save starts at once without
                        // being awaited.
                        _ = SaveAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Save Drill Campaign
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            // The busy count is raised here, then up to three passes rewrite mapping due dates
            // before DrillDetails.Save sends the entity.
            AddIsBusy();

            // First pass, for campaigns not marked Completed whose due date is set by the office:
            // each mapping without a date takes the campaign due date. For example, with two
            // mappings where one has its own date, only the other one changes.
            if (DrillDetails != null && DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any())
            {
                if (DrillDetails.Entity.StatusId != DrillCampaignStatus.Completed.GetKeyValue())
                {
                    foreach (var entity in DrillDetails.Entity.VesselMappingList)
                    {
                        // Set Office Set Due date
                        if (DrillDetails.Entity.IsDueDateSetByOffice)
                        {
                            if (!entity.DueDate.HasValue)
                            {
                                entity.DueDate = DrillDetails.Entity.DueDate;
                            }
                        }
                    }
                }
            }

            // For Office Set Campaign, setting completion flag to true after completing the campaign in order to mark vessel as Overdue from Not Started.
            if (DrillDetails != null && DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any() && DrillDetails.Entity.IsDueDateSetByOffice && DrillDetails.Entity.StatusId == DrillCampaignStatus.Completed.GetKeyValue())
            {
                // Second pass, for completed office-set campaigns: only new mappings (blank DvfId)
                // that lack a date take the campaign due date.
                foreach (var entity in DrillDetails.Entity.VesselMappingList)
                {
                    if (DrillDetails.Entity.IsDueDateSetByOffice && string.IsNullOrWhiteSpace(entity.DvfId))
                    {
                        if (!entity.DueDate.HasValue)
                        {
                            entity.DueDate = DrillDetails.Entity.DueDate;
                        }
                    }
                }
                // Then drops any mapping that still has no due date unless it is marked deleted,
                // so deletions are still sent. For example, a null campaign DueDate removes every
                // new, undeleted mapping.
                DrillDetails.Entity.VesselMappingList = DrillDetails.Entity.VesselMappingList.Where(x => x.DueDate != null || x.IsDeleted == true).ToList();

            }

            // When the office does not set due dates, every mapping's due date is cleared,
            // including dates entered on the vessel tab.
            if (!DrillDetails.Entity.IsDueDateSetByOffice && DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any())
                DrillDetails.Entity.VesselMappingList.ForEach(x => x.DueDate = null);


            // Attachment upload and closing are not done here. The SaveExecuted handler subscribed
            // in RefreshAsync does them.
            await DrillDetails.Save();

            RemoveIsBusy();
        }        

        /// <summary>
        /// Activate Drill
        /// </summary>
        private void ActivateDrill()
        {
            // Sets the same non-empty mapping flag as Save before validation runs.
            if (DrillDetails != null && DrillDetails.Entity != null && DrillDetails.Entity.VesselMappingList != null && DrillDetails.Entity.VesselMappingList.Any(obj => !obj.IsDeleted))
                DrillDetails.IsMappingNotEmpty = true;
            // Activation needs a stored record, so a blank DcdId does nothing. This covers the add
            // page and copies, whose DcdId InitialiseTabs cleared.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) && DrillDetails.Validate())
            {
                // Unlike in Save, this check does not depend on vessel mappings. Any tree-node
                // list that is empty or fully deleted shows the message.
                if (DrillDetails.Entity.TreeNodeMappingList != null && !DrillDetails.Entity.TreeNodeMappingList.Any(entity => !entity.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Select parameter from left side tree to filter vessels on right side and select vessels on which {0} needs to be mapped.", GetGroupDescriptionById(RefreshParameter.GroupId)));
                }
                else
                {
                    // Activation runs only on an explicit Yes, because GetValueOrDefault turns a
                    // null result into false.
                    VMService.DialogService.Confirm(string.Format("Are you sure you want to activate selected {0}?", GetGroupDescriptionById(RefreshParameter.GroupId)), obj =>
                    {
                        if (obj.GetValueOrDefault())
                        {
                            // Cancels any pending call on the current token and creates a fresh
                            // one for the activation request.
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();

                            _ = ActivateDrillAsync(DrillDetails.DcdId, token);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// ACtivate Drill Asynchronously
        /// </summary>
        /// <param name="dcdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ActivateDrillAsync(string dcdId, CancellationToken token)
        {
            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.ActivateDrillCampaignForVessels(dcdId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request leaves response null and is reported with the same error message
            // as an unsuccessful response.
            if (response == null || !response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Error occured while activating {0}.", GetGroupDescriptionById(RefreshParameter.GroupId)));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} activated successfully.", GetGroupDescriptionById(RefreshParameter.GroupId)));
                // On success the list is told to refresh under the same token used after a save,
                // and then the page closes.
                Messenger.Default.Send(DrillDetails, "RefreshDrillCampaign");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Set Maintainer Group Types Asynchronously
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetMaintainerGroupTypeAsync(CancellationToken token)
        {
            // Cleared first so a cancelled load does not leave the list from an earlier refresh in
            // place.
            _maintainerGroupTypes = null;

            AddIsBusy();
            try
            {
                // Asks only for categories applicable to office use, not to vessel use.
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest()
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = false
                };
                _maintainerGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Get the maintainer group description
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        private string GetGroupDescriptionById(string groupId)
        {
            // Returns null when the lookups are missing or empty, the id is blank, or no
            // Identifier matches. Otherwise it returns the description of the first matching
            // lookup.
            return (_maintainerGroupTypes != null && _maintainerGroupTypes.Any()
                    && !string.IsNullOrWhiteSpace(groupId)
                    ? _maintainerGroupTypes.Any(lookup => Equals(lookup.Identifier, groupId))
                        ? _maintainerGroupTypes.First(lookup => Equals(lookup.Identifier, groupId)).Description
                        : null
                    : null);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleansup the resources.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the commands makes them be recreated on their next read.
            RefreshParameter = null;
            _saveCommand = null;
            _activateDrillCommand = null;
            if (_maintainerGroupTypes != null)
            {
                _maintainerGroupTypes.Clear();
                _maintainerGroupTypes = null;
            }
            // Handlers are removed before DrillDetails is cleaned up and released, so it stops
            // calling back into this page.
            if (DrillDetails != null)
            {
                DrillDetails.SaveExecuted -= DrillDetails_SaveExecuted;
                DrillDetails.PropertyChanged -= DrillDetails_PropertyChanged;
                DrillDetails.Cleanup();
                DrillDetails = null;
            }
            // The tab collection is cleaned up and released, and the base cleanup runs after it.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
