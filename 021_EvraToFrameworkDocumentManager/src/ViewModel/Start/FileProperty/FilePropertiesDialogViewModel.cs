/*
 * Loads one Document Manager file into an "Edit Properties" dialog, shows it in six tabs and
 * writes the edits back through the data service. RefreshAsync needs a DocumentManagerParameter.
 * It loads the vessel header and the file record into SharedObject, asks whether the folder
 * applies to every vessel, and only then builds and refreshes the tabs, because each tab is given
 * the SharedObject that exists at that moment. Save runs a chain: it validates, saves the file
 * record, saves link details for URLs, saves the vessel mapping and the sub-category labels. It
 * then reports the outcome, messages the parent page to refresh and closes the dialog.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    /// <summary>
    /// Defines the <see cref="FilePropertiesDialogViewModel" /> 
    /// </summary>
    public class FilePropertiesDialogViewModel : BaseNavigationViewModel
    {

        #region Fields

        /// <summary>
        /// Copied from the parameter's VesselId and later stamped as VesId onto whichever
        /// SharedObject is created, so it must be set before the file details load.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Parameter from the last RefreshAsync, reused by the tabs, the saves and the refresh
        /// message keyed on ParentId; it stays null until a DocumentManagerParameter arrives.
        /// </summary>
        private DocumentManagerParameter _param;

        private FileDetailsTabViewModel _fileDetailsTab;

        private bool _isURL;

        private TabCollectionViewModel _items;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private DocumentManagerFileDetailRequestViewModel _sharedObject;

        private FileVesselMappingTabViewModel _vesselMappingTab;

        private RelayCommand _saveCommand;

        #endregion
        #region Properties

        /// <summary>
        /// Gets the Request Items
        /// </summary>
        public TabCollectionViewModel Items
        {
            get => _items;
            private set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Gets or sets the VesselHeaderDetail
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        /// <summary>
        /// Gets or sets the SharedObject
        /// </summary>
        public DocumentManagerFileDetailRequestViewModel SharedObject
        {
            get => _sharedObject;
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        /// <summary>
        /// Gets or sets the VesselMappingTabViewModel
        /// </summary>
        public FileVesselMappingTabViewModel VesselMappingTabViewModel
        {
            get => _vesselMappingTab;
            set { Set(() => VesselMappingTabViewModel, ref _vesselMappingTab, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Gets the Save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; Cleanup sets the field back to null, so a later access
                // builds a fresh command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save,
                CanSave));
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FilePropertiesDialogViewModel"/> class.
        /// </summary>
        public FilePropertiesDialogViewModel() : base("Edit Properties", "Edit Properties")
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// The RefreshAsync
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        /// <returns>The <see cref="Task"/></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type is ignored, and the dialog then stays empty.
            if (parameter != null && parameter is Common.ModuleNavigation.DocumentManager.DocumentManagerParameter param)
            {
                _param = param;

                //To handle OperationCanceledException 
                 ReleaseCurrentCancelationToken();
                // A new token replaces the previous one, so a refresh that is still running from
                // an earlier call can be cancelled.
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                if (!string.IsNullOrWhiteSpace(_param.VesselId))
                {
                    _vesselId = _param.VesselId;
                    await GetVesselHeaderDetail(_param.VesselId);
                }

                if (!string.IsNullOrWhiteSpace(_param.DMFId))
                {
                    // Only this call creates SharedObject; if DMFId is blank it stays as it was,
                    // which is null on a first refresh.
                    await GetDocumentManagerFileDetailsByIdAsyc(_param.DMFId, token);
                }

                // Runs after the file details load because it writes its result into SharedObject,
                // which is only set by the previous step.
                await CheckIfFolderIsApplicableToAllVesselAsync(token);

                // The tabs capture SharedObject in their constructors, so they must be built after
                // the loads above.
                InitialiseTabs();
                await RefreshTabs();
                if (SharedObject != null)
                {
                    // Called after the tabs have loaded, so the values they fill in are part of
                    // the starting state that edits are compared with.
                    SharedObject.SetStartMarkDirty();
                }

                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Calls Raise CanExecuteChanged for all commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command may not have been created yet; there is then nothing to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private async Task CheckIfFolderIsApplicableToAllVesselAsync(System.Threading.CancellationToken token)
        {
            var result = false;
            // A blank DMId sends a null FolderId rather than an empty string.
            var request = new DocumentManagerFolderDetailsRequest() { FolderId = (_param != null && !string.IsNullOrWhiteSpace(_param.DMId)) ? _param.DMId : null };
            try
            {
                // Any exception leaves result false, so a failed check is treated as "not
                // applicable to all vessels".
                result = await VMService.DataService.DocumentManagerAPI.CheckIfFolderIsApplicableToAllVessel(request, token);
            }
            catch (Exception)
            {

            }
            finally
            {
            }
            if (SharedObject != null)
            {
                SharedObject.FolderIsApplicableToAllVessel = result;
                // Both flags take the same answer here; SaveFileObject later recomputes
                // DMFApplicableForAllVessels from the chosen mapping type.
                SharedObject.DMFApplicableForAllVessels = result;
            }
        }

        private void InitialiseTabs()
        {
            // Each call replaces the whole tab collection with new tab instances.
            Items = new TabCollectionViewModel(NavigationContext);

            _fileDetailsTab = new FileDetailsTabViewModel(NavigationContext, SharedObject,_param?.ParentId);
            _fileDetailsTab.CloseAction = new Action(Close);
            // Tab edits re-run RaiseCommandChanges, so SaveCommand's CanExecute is checked again.
            _fileDetailsTab.ExternalChanges += RaiseCommandChanges;
            VesselMappingTabViewModel = new FileVesselMappingTabViewModel(NavigationContext, SharedObject);
            VesselMappingTabViewModel.IsVisible = GetIsVisible();//Set the Tabvisibility by default 
            VesselMappingTabViewModel.ExternalChanges += RaiseCommandChanges;
            var fileVersionHistoryTab = new FileVersionHistoryTabViewModel(NavigationContext, SharedObject);
            var fileReadByVesselsTab = new FileReadByVesselsTabViewModel(NavigationContext, SharedObject);
            var fileUnReadByVesselsTab = new FileUnReadByVesselsTabViewModel(NavigationContext, SharedObject);
            var fileAudiLogTab = new FileAuditLogTabViewModel(NavigationContext, SharedObject);

            // The order added here is the order the six tabs appear in: details, vessel mapping,
            // version history, read, unread and audit log.
            Items.Add(_fileDetailsTab);
            Items.Add(_vesselMappingTab);
            Items.Add(fileVersionHistoryTab);
            Items.Add(fileReadByVesselsTab);
            Items.Add(fileUnReadByVesselsTab);
            Items.Add(fileAudiLogTab);

            // The details tab opens first.
            _fileDetailsTab.IsSelected = true;

            Items.Refresh(_param);
        }

        private async Task RefreshTabs()
        {
            if (_param != null)
            {
                AddIsBusy();
                try
                {
                    if (_fileDetailsTab != null)
                    {
                        await _fileDetailsTab.GetDetailsAsync(_param);
                    }
                    if (_vesselMappingTab != null)
                        await _vesselMappingTab.RefreshAsync(_param);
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

        /// <summary>
        /// True when there is no SharedObject or its mapping type is blank. Otherwise it is true
        /// only if the type differs from the NotApplicableForAnyVessels key. For example, a type
        /// equal to the InheritFolderMapping key gives true, and a type equal to the
        /// NotApplicableForAnyVessels key gives false.
        /// </summary>
        private bool GetIsVisible() => !(SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.VlkIdVesselMappingType)) || !SharedObject.VlkIdVesselMappingType.Equals(EnumsHelper.GetKeyValue(DocumentManager.Data.Enumerations.FileVesselMapping.NotApplicableForAnyVessels));


        private async Task GetDocumentManagerFileDetailsByIdAsyc(string dmfId, System.Threading.CancellationToken token)
        {
            DocumentManagerFileDetailRequest result = null;
            try
            {
                // Any exception leaves result null, which falls through to the empty view model
                // below.
                result = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerFileDetailsById(dmfId, token);
            }
            catch (Exception)
            {

            }
            finally
            {
            }
            if (result != null)
            {
                // Only a loaded record gets the mapping-change callback, so the tab visibility
                // follows mapping edits only in that case.
                SharedObject = new DocumentManagerFileDetailRequestViewModel(result, NavigationContext)
                {
                    VesId = _vesselId,
                    OnVlkIdVesselMappingChangedAction = OnVlkIdVesselMappingChanged
                };
            }
            else
            {
                SharedObject = new DocumentManagerFileDetailRequestViewModel(NavigationContext) { VesId = _vesselId };
            }

            // These handlers are detached again in Cleanup.
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;


        }
        private void SharedObject_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventOccurred)
        {
            if (_param != null)
            {
                // The Messenger token is the parent id followed by "RefreshPage", so only the
                // listener registered under that token receives it.
                Messenger.Default.Send<bool>(true, $"{_param.ParentId}RefreshPage");
            }
            CloseAfterSave();
        }

        private void SharedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on the shared record re-evaluates whether Save can run.
            RaiseCommandChanges();
        }
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                // The header view model is created once and reused; later refreshes only change
                // its VesselId and reload it.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            await VesselHeaderDetail.RefreshDetail();
        }

        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave() => NavigationContext != null && NavigationContext.IsDirty;

        private void Save()
        {
            //validation
            SaveValidationAsync();
        }

        private async Task SaveValidationAsync()
        {

            // The record's own validation runs first; if it fails, no tags are prepared and no tab
            // is validated.
            if (SharedObject != null && SharedObject.Entity != null && _fileDetailsTab != null && SharedObject.Validate())
            {
                SharedObject.SetTagsSave();
                // Awaited before the tab validation below, so the duplicate name check has
                // finished before Validate runs.
                await _fileDetailsTab.CheckIfDuplicateFriendlyFileNameExistsAsync();

                if (Validate())
                {
                    await SaveAsync();
                }
            }
        }

        public override bool Validate()
        {
            bool result = true;

            if (_fileDetailsTab != null)
            {
                // The tab's Validate call sits to the left of &&, so it runs even when an earlier
                // check has already failed. Each tab is always validated.
                result = _fileDetailsTab.Validate() && result;
            }

            if (_vesselMappingTab != null)
            {
                result = _vesselMappingTab.Validate() && result;
            }

            // base.Validate runs in every case; the result is true only if the base and both tabs
            // pass.
            return base.Validate() && result;
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            // Each flag starts true, so a step that is skipped counts as a success in the final
            // check.
            var fileSave = true;
            var mappingSave = true;
            var labelSave = true;

            if (_sharedObject != null)
            {
                //To handle OperationCanceledException 
                 ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                fileSave = await SaveFileObject(token);

                if (_sharedObject.IsURL && _fileDetailsTab != null)
                {
                    // Because of short-circuit &&, link details are not saved when the file record
                    // save has already failed.
                    fileSave = fileSave && await SaveLinkDetailAsync(token);
                }
            }

            // The mapping is only sent when the mapper reports changes, and it is saved under the
            // DMFId from the parameter.
            if (_vesselMappingTab != null && _param != null && _vesselMappingTab.CheckIfMapperIsDirty())
            {
                mappingSave = await _vesselMappingTab.SaveAsync(_param.DMFId);
            }

            // Labels are saved only for files, not URLs, and only when sub-categories are allowed
            // and the section has changed.
            if (_fileDetailsTab != null && _fileDetailsTab.CanAddSubCategory
                && _fileDetailsTab.SubCategorySection != null && _fileDetailsTab.SubCategorySection.CheckIsDirty()
                && _sharedObject != null && !_sharedObject.IsURL)
            {
                labelSave = await _fileDetailsTab.SubCategorySection.UpdateFileMetaData();
            }

            if (fileSave && mappingSave && labelSave)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, _sharedObject.IsURL ? "URL has been updated successfully" : "File has been updated successfully");
                if (_param != null)
                {
                    Messenger.Default.Send<bool>(true, $"{_param.ParentId}RefreshPage");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to upload File/URL");
            }

            // The dialog closes whether the save succeeded or failed.
            CloseAfterSave();
            RemoveIsBusy();
        }

        private async Task<bool> SaveFileObject(System.Threading.CancellationToken token)
        {
            // With no entity there is nothing to send, so this counts as a failed file save.
            if (_sharedObject == null || _sharedObject.Entity == null)
            {
                return false;
            }

            AddIsBusy();

            // True only when the folder applies to all vessels and the file inherits the folder
            // mapping. If either condition is false the flag is cleared, even when the folder
            // check returned true.
            SharedObject.DMFApplicableForAllVessels = SharedObject.FolderIsApplicableToAllVessel && SharedObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(DocumentManager.Data.Enumerations.FileVesselMapping.InheritFolderMapping);

            if (SharedObject.IsURL && SharedObject.Entity != null)
            {
                // The edited address is copied into the entity, because the entity is what gets
                // sent to the service.
                SharedObject.Entity.WebAddress = SharedObject.WebAddress;
            }

            UpdateResponse<DocumentManagerFileDetailRequest> response = null;
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.UpdateDocumentManagerFileDetails(SharedObject.Entity, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Success here means only that a response came back; OperationSuccess is not checked,
            // unlike in SaveLinkDetailAsync.
            return response != null;
        }

        private async Task<bool> SaveLinkDetailAsync(System.Threading.CancellationToken token)
        {
            UpdateResponse<System.Collections.Generic.List<DocumentDetail>> savedDocuments = null;
            DocumentDetail detail = _fileDetailsTab.GetDocumentDetail();
            try
            {
                // Sends a single detail with audit logging off and asks for the saved data to be
                // fetched again.
                var saveRequest = new SaveDocumentRequest
                {
                    saveObject = new System.Collections.Generic.List<DocumentDetail>() { detail },
                    isAuditLog = false,
                    refetchAfterSave = true
                };

                // Only cancellation is caught here; any other exception is passed on to SaveAsync.
                savedDocuments = await VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(saveRequest, token);
            }
            catch (OperationCanceledException)
            { }

            finally
            {
            }

            if (savedDocuments != null && savedDocuments.OperationSuccess)
            {
                return true;
            }

            return false;
        }

        private void SetVesselMappingTabVisibility()
        {
            if (_vesselMappingTab != null)
            {
                // The NotApplicableForAnyVessels mapping hides the tab. Any other value shows the
                // tab and switches to it.
                if (SharedObject != null && SharedObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(DocumentManager.Data.Enumerations.FileVesselMapping.NotApplicableForAnyVessels))
                {
                    _vesselMappingTab.IsVisible = false;
                }
                else
                {
                    _vesselMappingTab.IsVisible = true;
                    _vesselMappingTab.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// To be triggered whenever the folder mapping is changed in vesselmappers view
        /// </summary>
        private void OnVlkIdVesselMappingChanged()
        {
            // Visibility is updated before the tab is told about the new mapping type.
            SetVesselMappingTabVisibility();
            if (_sharedObject != null && _vesselMappingTab != null)
            {
                _vesselMappingTab.OnVlkIdVesselMappingChanged(_sharedObject.VlkIdVesselMappingType, false);
            }
        }

        public override void Cleanup()
        {
            _saveCommand = null;

            if (SharedObject != null)
            {
                // Handlers are detached before SharedObject.Cleanup, so no handler in this class
                // runs while the record is torn down.
                SharedObject.SaveExecuted -= SharedObject_SaveExecuted;
                SharedObject.PropertyChanged -= SharedObject_PropertyChanged;
                SharedObject.Cleanup();
                SharedObject = null;

            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                // Set through the field, so no property change notification is raised for the
                // header.
                _vesselHeaderDetail = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            // The base cleanup runs last, after this class has released the objects it owns.
            base.Cleanup();
        }

        #endregion
    }
}
