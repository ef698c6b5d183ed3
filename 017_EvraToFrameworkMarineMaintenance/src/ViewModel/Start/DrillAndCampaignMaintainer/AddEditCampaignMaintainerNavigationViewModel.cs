/*
 * Drives the screen that adds, views, edits, copies or activates a vessel campaign. RefreshAsync
 * reads the start parameter and a permission flag, then either creates a blank campaign or loads
 * the stored one plus the ids of vessels that already have drill history. It then sets the title
 * and button labels, builds the tabs, and subscribes to the details model's events. Save and
 * activation both validate the details and the tree/vessel mapping before calling the model or the
 * service. A save that succeeds raises SaveExecuted, which uploads attachments, sends a
 * "RefreshDrillCampaign" message and closes the screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading; 
using EvraTo.Framework.Common.Services.Default; 
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Document;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.Contracts.Custom.DrillCampaign;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Navigation model for add and edit of Campaign
    /// </summary>
    public class AddEditCampaignMaintainerNavigationViewModel : BaseNavigationViewModel 
    {
        #region Variables

        /// <summary>
        /// Permission read on each refresh; InitialiseTabs uses it to decide whether the vessel
        /// mapping tab is created and shown.
        /// </summary>
        private bool _isAccessToVesselTab;
        /// <summary>
        /// Kept in a field so that ValidateDetailsTab can reach the tab after InitialiseTabs has
        /// built it.
        /// </summary>
        CampaignMaintainerDetailsTabViewModel detailsTab;
        DrillPurposeDescriptionTabViewModel purposeDescriptionTab;
        /// <summary>
        /// Filled only when an existing campaign is loaded, and handed to the vessel mapping tab. A
        /// cancelled load leaves whatever value was there before.
        /// </summary>
        private List<string> _drillHistoryGeneratedVesselIds;
        #endregion

        #region Properties
        /// <summary> IsViewMode</summary>
        private bool _isViewMode;
        /// <summary>
        /// Passed to every tab when it is built, and used to choose the close button label.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }


        /// <summary> IsActivateMode </summary>
        private bool _isActivateMode;
        /// <summary>
        /// Copied onto CampaignDetails during refresh; it also selects the "Activate" save label.
        /// </summary>
        public bool IsActivateMode
        {
            get { return _isActivateMode; }
            set { Set(() => IsActivateMode, ref _isActivateMode, value); }
        }



        /// <summary> Campaign Details </summary>
        private DrillCampaignMaintainerViewModel _campaignDetails;
        /// <summary>
        /// Replaced on every refresh that creates or loads a campaign. RefreshAsync attaches this
        /// view model's handlers to the new instance.
        /// </summary>
        public DrillCampaignMaintainerViewModel CampaignDetails
        {
            get { return _campaignDetails; }
            set { Set(() => CampaignDetails, ref _campaignDetails, value); }
        }

        /// <summary> Tabs </summary>
        private TabCollectionViewModel _items;
        /// <summary>
        /// Rebuilt by InitialiseTabs. SaveDocuments searches it for the details tab to find the
        /// attachments to upload.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Navigation parameter
        /// </summary>
        private MarineMaintenanceStartParameter _refreshParameter;
        /// <summary>
        /// Read later by SetCampaignDetailsAsync, InitialiseTabs and CanSave for the copy mode
        /// flag, so it must be set before they run.
        /// </summary>
        public MarineMaintenanceStartParameter RefreshParameter
        {
            get
            {
                return _refreshParameter;
            }
            set { Set(() => RefreshParameter, ref _refreshParameter, value); }
        }




        /// <summary> CloseButtonLabel </summary>
        private string _closeButtonLabel;
        /// <summary>
        /// Shows "Cancel" when activating or editing and "Close" when only viewing; for example
        /// IsViewMode true with IsActivateMode false gives "Close".
        /// </summary>
        public string CloseButtonLabel
        {
            get { return _closeButtonLabel; }
            set { Set(() => CloseButtonLabel, ref _closeButtonLabel, value); }
        }


        /// <summary> SaveButtonLabel </summary>
        private string _saveButtonLabel;
        public string SaveButtonLabel
        {
            get { return _saveButtonLabel; }
            set { Set(() => SaveButtonLabel, ref _saveButtonLabel, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access with CanSave as its guard; the guard is checked again whenever
        /// RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }


        private RelayCommand _activateCampaignCommand;
        /// <summary>
        /// Has no can-execute guard; ActivateCampaign does its own checks when it runs.
        /// </summary>
        public RelayCommand ActivateCampaignCommand
        {
            get { return _activateCampaignCommand ?? (_activateCampaignCommand = new RelayCommand(ActivateCampaign)); }
        }

        #endregion
        /// <summary>
        /// Passes empty names to the base. Real data arrives only through RefreshAsync.
        /// </summary>
        public AddEditCampaignMaintainerNavigationViewModel()
            : base("", "", null)
        {
            // Only in the designer: a design context is hooked. InitialiseTabs builds nothing
            // while CampaignDetails is still null.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                InitialiseTabs();

            }
        }

        /// <summary>
        /// Refresh Model With Data
        /// </summary>
        /// <param name="parameter"></param>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type becomes null, and the method then returns right after
            // reading the permission.
            RefreshParameter = parameter as MarineMaintenanceStartParameter;
            // Read before the null check, so the permission is refreshed even when no parameter is
            // given.
            _isAccessToVesselTab = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "F0312A44-4B98-442C-8DC5-1EF8CE3359F7").Permission;

            if (RefreshParameter == null)
                return;

            // Cancels any load still running from an earlier refresh; the new token is shared by
            // both loads below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            IsViewMode = RefreshParameter.IsViewMode;
            IsActivateMode = RefreshParameter.IsActivateMode;

            // No campaign id means add mode: a new model is created with its category fixed to
            // vessel campaign.
            if (string.IsNullOrWhiteSpace(RefreshParameter.DrillCampaignId))
            {
                CampaignDetails = new DrillCampaignMaintainerViewModel(NavigationContext,false) { DclIdCategory = EnumsHelper.GetKeyValue(DrillCampaignCategory.VesselCampaign) };
                Description = Title = "Add Campaign";
            }
            else
            {
                // The campaign is loaded before the vessel ids. InitialiseTabs below needs both,
                // and it runs only after the two awaits finish.
                await SetCampaignDetailsAsync(RefreshParameter.DrillCampaignId, token);
                await GetDrillHistoryGeneratedVesselsByIdAsync(RefreshParameter.DrillCampaignId, token);

                // Activate takes priority, then Edit, then Copy, then View. For example, a
                // parameter with both edit and copy set gives "Edit Campaign".
                Description = Title = (RefreshParameter.IsActivateMode ? "Activate"
                    : RefreshParameter.IsEditMode ? "Edit" : RefreshParameter.IsCopyMode ? "Copy" : "View") + " Campaign";
            }

            CloseButtonLabel = (IsActivateMode || !IsViewMode) ? "Cancel":"Close";
            SaveButtonLabel = IsActivateMode ? "Activate" : "Save";

            if (CampaignDetails != null)
            {
                CampaignDetails.IsActivateMode = IsActivateMode;
                // Overdue only when the due date is strictly before today. A campaign due today,
                // or one with no due date, is not overdue.
                CampaignDetails.IsCampaignOverdue = CampaignDetails.DueDate.HasValue && CampaignDetails.DueDate.Value < DateTime.Now.Date;
                // Tabs are built only after the details and vessel ids are in place, because the
                // constructors take both.
                InitialiseTabs();
                CampaignDetails.GroupLabelRequested += OnGroupLabelRequested;
                CampaignDetails.PropertyChanged += CampaignDetails_PropertyChanged;
                CampaignDetails.SaveExecuted += CampaignDetails_SaveExecuted;
                CampaignDetails.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Returns "Campaign" whatever group id is asked for.
        /// </summary>
        private string OnGroupLabelRequested(string groupId)
        {
            return "Campaign";
        }

        /// <summary>
        /// To raise command changes if any
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Null-conditional because the commands are created lazily and may not exist yet.
            _saveCommand?.RaiseCanExecuteChanged();
            _activateCampaignCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Runs after CampaignDetails finishes saving. SaveDocuments is started without being
        /// awaited, so this handler returns before the upload ends.
        /// </summary>
        private void CampaignDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            var _sender= sender as DrillCampaignMaintainerViewModel;
            if (_sender != null && _sender.Entity != null)
            {
                SaveDocuments(_sender);
            }
        }
        /// <summary>
        /// Matches the details tab by exact type, so a subclass would not be found. Its Items are
        /// uploaded under the campaign's DcdId as drill campaign documents. The refresh message and
        /// close happen whether or not an upload took place or was cancelled.
        /// </summary>
        private async Task SaveDocuments(DrillCampaignMaintainerViewModel result)
        {
            if (result != null && Items != null && Items.Any(x => x.GetType() == typeof(CampaignMaintainerDetailsTabViewModel)))
            {
                var document = ((CampaignMaintainerDetailsTabViewModel)Items.FirstOrDefault(x => x.GetType() == typeof(CampaignMaintainerDetailsTabViewModel))).Items;
                if (document != null && document.Any())
                {
                    var uploadResponse = false;
                    AddIsBusy();
                    try
                    {
                        uploadResponse = await document.UploadAttachments(null, result.DcdId, DocumentCategory.DrillCampaign, null);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    
                
                }
            }
            // Broadcasts the current details under the "RefreshDrillCampaign" token to any
            // listener registered for it.
            Messenger.Default.Send(CampaignDetails, "RefreshDrillCampaign");
            CloseAfterSave();
        }

        /// <summary>
        /// Any change on the details model re-evaluates whether Save can run.
        /// </summary>
        private void CampaignDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Leaves CampaignDetails untouched when the load is cancelled or returns nothing.
        /// </summary>
        private async Task SetCampaignDetailsAsync(string dcdId, CancellationToken token)
        {
            DrillCampaignMaintainer result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerById(dcdId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                if (RefreshParameter.IsCopyMode)
                {
                    // A copy starts without the source's status.
                    result.StatusId = null;
                }
                CampaignDetails = new DrillCampaignMaintainerViewModel(result, NavigationContext, false);
            }
            
        }

        /// <summary>
        /// Stores the ids of vessels that already have drill history for this campaign.
        /// </summary>
        private async Task GetDrillHistoryGeneratedVesselsByIdAsync(string dcdId, CancellationToken token)
        {
            AddIsBusy();
            try
            { 
                _drillHistoryGeneratedVesselIds = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillHistoryGeneratedVesselsById(dcdId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            
        }

        /// <summary>Initialises the tabs.</summary>
        private void InitialiseTabs()
        {
            if (CampaignDetails != null)
            {
               detailsTab= new CampaignMaintainerDetailsTabViewModel(this.NavigationContext, CampaignDetails, RaiseCommandChanges, _isViewMode);
               purposeDescriptionTab = new DrillPurposeDescriptionTabViewModel(this.NavigationContext, CampaignDetails, RaiseCommandChanges, _isViewMode);
                CampaignDetails.ValidateDrillCampaign = ValidateDetailsTab;
                VesselMappingTabViewModel vesselMappingTabViewModel = null;
                if (_isAccessToVesselTab)
                {
                    // The vessel tab also needs RefreshParameter for its copy flag. Without a
                    // parameter, no tab is built and no vessel validation is wired.
                    if (RefreshParameter != null)
                    {
                        vesselMappingTabViewModel = new VesselMappingTabViewModel(this.NavigationContext, CampaignDetails, RaiseCommandChanges, _isViewMode, RefreshParameter.IsCopyMode, _drillHistoryGeneratedVesselIds);
                        CampaignDetails.ValidateVesselMapping = vesselMappingTabViewModel.ValidateCampaign;
                    }
                }
                

                // Clears the id, due date and reference number so the copy does not carry them
                // over from the source. With DcdId empty, ActivateCampaign will not proceed on the
                // copy.
                if (RefreshParameter.IsCopyMode && CampaignDetails!=null)
                {
                    CampaignDetails.DcdId = null;
                    CampaignDetails.DueDate = null;
                    CampaignDetails.DcdCampaignRefNo = null;
                }

                if (_isAccessToVesselTab)
                {
                    // Tab order is details, purpose, then vessel mapping; the vessel tab appears
                    // only with the permission.
                    Items = new TabCollectionViewModel(NavigationContext,
                    new TabItemViewModel[]
                    {
                detailsTab,
                purposeDescriptionTab,
                vesselMappingTabViewModel,
                    });
                }
                else
                {
                    Items = new TabCollectionViewModel(NavigationContext,
                    new TabItemViewModel[]
                    {
                detailsTab,
                purposeDescriptionTab,
                    });

                }
                Items.Refresh(null);
            }
        }

        /// <summary>
        /// Each tab's ValidateCampaign sits on the left of &amp;&amp;, so it still runs when result
        /// is already false. For example, isValid true with a failing details tab and a passing
        /// purpose tab returns false, and both tabs are checked.
        /// </summary>
        private bool ValidateDetailsTab(bool isValid)
        {
            var result = isValid;
            if (detailsTab != null)
            {
                result = detailsTab.ValidateCampaign() && result;
            }
            if (purposeDescriptionTab != null)
            {
                result = purposeDescriptionTab.ValidateCampaign() && result;
            }
            return result;
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Save is enabled for any unsaved change, or always in copy mode, even when nothing
            // has been edited.
            return (NavigationContext != null 
                    && NavigationContext.IsDirty)
                || (RefreshParameter != null
                    && RefreshParameter.IsCopyMode);
        }

        void Save()
        {
            // A mapping with a blank DvfId that is not deleted counts as newly mapped. Only that
            // case on an overdue campaign asks for confirmation first.
            if (CampaignDetails != null
                && CampaignDetails.IsCampaignOverdue 
                && CampaignDetails.Entity != null 
                && CampaignDetails.Entity.VesselMappingList != null 
                && CampaignDetails.Entity.VesselMappingList.Any(x => string.IsNullOrWhiteSpace(x.DvfId) && !x.IsDeleted))
            {
                VMService.DialogService.Confirm("Since the campaign has already expired and a new vessel is mapped then in the vessel dashboard it will show as overdue.\nSelect Yes to continue.", (result) =>
                {
                    // Any answer other than Yes cancels the save.
                    if (result == true)
                    {
                        SaveCampaignDetail();
                    }
                });
            }
            else
            {
                SaveCampaignDetail(); 
            }
        }

        private void SaveCampaignDetail()
        {
            // Only ever sets the flag to true; it is not reset here when every mapping is deleted.
            if (CampaignDetails != null
               && CampaignDetails.Entity != null
               && CampaignDetails.Entity.VesselMappingList != null && CampaignDetails.Entity.VesselMappingList.Any(obj => !obj.IsDeleted))
            { CampaignDetails.IsMappingNotEmpty = true; }
            // Validate may call ValidateDetailsTab and the vessel tab's check through the
            // callbacks wired in InitialiseTabs.
            if (CampaignDetails != null && CampaignDetails.Validate())
            {
                // Null flags are saved as false.
                CampaignDetails.IsCritical = CampaignDetails.IsCritical.GetValueOrDefault();
                CampaignDetails.IsStanding = CampaignDetails.IsStanding.GetValueOrDefault();
                CampaignDetails.DclIdCategory = EnumsHelper.GetKeyValue(DrillCampaignCategory.VesselCampaign);
                // Blocks the save when vessels are mapped but the tree node list has no live
                // entries. A null tree node list does not block the save.
                if (CampaignDetails.Entity.VesselMappingList != null &&
                    CampaignDetails.Entity.VesselMappingList.Any(x => !x.IsDeleted) && CampaignDetails.Entity.TreeNodeMappingList != null &&
                    !CampaignDetails.Entity.TreeNodeMappingList.Any(entity => !entity.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Select parameter from left side tree to filter vessels on right side and select vessels on which {0} needs to be mapped.", "Campaign"));
                }
                else
                {
                    // Started without awaiting; completion is reported through SaveExecuted.
                    SaveAsync();
                }

            }
        }

        /// <summary>
        /// The busy indicator brackets the model's save.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            await CampaignDetails.Save();
            RemoveIsBusy();
        }
        private void ActivateCampaign()
        {
            if (CampaignDetails != null
                && CampaignDetails.Entity != null
                && CampaignDetails.Entity.VesselMappingList != null &&
                CampaignDetails.Entity.VesselMappingList.Any(obj => !obj.IsDeleted)){
                CampaignDetails.IsMappingNotEmpty = true; }
            // Activation needs a stored campaign id, so an unsaved or copied campaign cannot be
            // activated.
            if (CampaignDetails != null && !string.IsNullOrWhiteSpace(CampaignDetails.DcdId) && CampaignDetails.Validate())
            {
                // Unlike save, this warns whenever the tree node list exists with no live entries,
                // whatever the vessel mappings are.
                if (CampaignDetails.Entity.TreeNodeMappingList != null && !CampaignDetails.Entity.TreeNodeMappingList.Any(entity => !entity.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Select parameter from left side tree to filter vessels on right side and select vessels on which {0} needs to be mapped.", "Campaign"));
                }
                else
                {
                    VMService.DialogService.Confirm(string.Format("Are you sure you want to activate selected {0}?", "Campaign"), obj =>
                    {
                        // Only an explicit Yes activates. It cancels any earlier work and uses a
                        // fresh token.
                        if (obj != null && obj.Value)
                        {
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            ActivateCampaignAsync(CampaignDetails.DcdId, token);
                        }
                    });
                }
            }
        }

        private async Task ActivateCampaignAsync(string dcdId, CancellationToken token)
        {
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.ActivateDrillCampaignForVessels(dcdId, token).ConfigureAwait(true);
                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, so cancellation is reported the same way as a
            // failure.
            if (response == null || !response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Error occured while activating {0}.", "Campaign"));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} activated successfully.", "Campaign"));
                // On success the listeners are refreshed and the screen closes, as after a save.
                Messenger.Default.Send(CampaignDetails, "RefreshDrillCampaign");
                CloseAfterSave();
            }
            
        }

        #region Cleanup
        /// <summary>
        /// Detaches the handlers before cleaning up the details model, then cleans up the tabs. The
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {   
            RefreshParameter = null;
            _saveCommand = null;
            _activateCampaignCommand = null;
           
            if (CampaignDetails != null)
            {
                CampaignDetails.PropertyChanged -= CampaignDetails_PropertyChanged;
                CampaignDetails.SaveExecuted -= CampaignDetails_SaveExecuted;
                CampaignDetails.Cleanup();
                CampaignDetails = null;
            }
            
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
