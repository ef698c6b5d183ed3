/*
 * Drives a dialog that either uploads a file or URL, or creates a Word draft, depending on the
 * ShowTemplates flag of the incoming DocumentManagerParameter. RefreshAsync reads the parameter
 * and sets the title. It then builds one shared file request object and two tabs, details and
 * vessel mapping, that both edit that object. Next it asks the server whether the target folder
 * applies to all vessels, and finally refreshes both tabs. Saving goes through the details tab,
 * whose final-save callback decides whether the vessel mapping must also be saved before a success
 * alert, a Messenger refresh keyed by the parent id, and closing the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class AddFileDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Last DocumentManagerParameter received. ExtractParameters only replaces it when a
        /// parameter of that type arrives, so a later refresh with null or another type reuses the
        /// previous one.
        /// </summary>
        private DocumentManagerParameter _param;
        /// <summary>
        /// Prefix of the Messenger token sent after a successful save so the parent page can
        /// refresh.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// True means Word-document creation mode: it switches the title and makes a newly built
        /// file object start in Draft status.
        /// </summary>
        private bool _showTemplates;
        public bool ShowTemplates
        {
            get { return _showTemplates; }
            set => Set(() => ShowTemplates, ref _showTemplates, value);
        }

        private TabCollectionViewModel _tabItems;
        public TabCollectionViewModel TabItems
        {
            get => _tabItems;
            set => Set(() => TabItems, ref _tabItems, value);
        }

        private DocumentManagerFileDetailRequestViewModel _fileObject;
        public DocumentManagerFileDetailRequestViewModel FileObject
        {
            get => _fileObject;
            set => Set(() => FileObject, ref _fileObject, value);
        }

        private UploadFileDetailsTabViewModel _detailsTab;
        public UploadFileDetailsTabViewModel DetailsTab
        {
            get => _detailsTab;
            set => Set(() => DetailsTab, ref _detailsTab, value);
        }

        private FileVesselMappingTabViewModel _vesselMappingTab;
        public FileVesselMappingTabViewModel VesselMappingTab
        {
            get => _vesselMappingTab;
            set => Set(() => VesselMappingTab, ref _vesselMappingTab, value);
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access; Cleanup nulls it, so a later access builds a fresh
        /// command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand _openInEditorCommand;
        public RelayCommand OpenInEditorCommand => _openInEditorCommand ?? (_openInEditorCommand = new RelayCommand(OpenInEditor, CanOpenInEditor));

        public AddFileDialogViewModel()
            : base("Upload", "Upload", null)
        {
        }

        /// <summary>
        /// Order matters: ExtractParameters must run first because the title, the initial Draft
        /// status and the folder check read _param and ShowTemplates. The file object must exist
        /// before the tabs, which are built around it, and before the folder check writes its flags
        /// onto it.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            InitialiseFileObject();
            InitialiseTabs();
            await CheckIfFolderIsApplicableToAllVesselAsync();
            await RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the commands are created lazily and may not exist yet.
            _saveCommand?.RaiseCanExecuteChanged();
            _openInEditorCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Both tabs are validated with &amp;=, so each runs its own validation even when the other
        /// already failed. base.Validate() is evaluated as well, so all three checks always run.
        /// </summary>
        public override bool Validate()
        {
            bool response = true;
            if (_detailsTab != null)
            {
                response &= _detailsTab.Validate();
            }
            if (_vesselMappingTab != null)
            {
                response &= _vesselMappingTab.Validate();
            }
            return base.Validate() && response;
        }

        private void InitialiseFileObject()
        {
            // Built only once, so on a repeated refresh the existing object and its edits are kept
            // and the Draft status is only applied at first creation.
            if (_fileObject == null)
            {
                FileObject = new DocumentManagerFileDetailRequestViewModel(NavigationContext, false)
                {
                    VesId = _param?.VesselId,
                    DmId = _param?.DMId,
                    VlkIdStatus = ShowTemplates ?
                            EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Draft)
                            : null,
                    OnVlkIdVesselMappingChangedAction = OnVlkIdVesselMappingChanged
                };
            }
        }

        /// <summary>
        /// A parameter that is not a DocumentManagerParameter is ignored, and the flags are then
        /// read from whatever _param already holds.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is DocumentManagerParameter)
                {
                    _param = parameter as DocumentManagerParameter;
                }
            }
            if (_param != null)
            {
                ShowTemplates = _param.ShowTemplates;
                _parentId = _param.ParentId;
            }
        }

        private void SetDialogTitle()
        {
            if (_showTemplates)
            {
                Title = "Create a Word Document";
            }
            else
            {
                Title = "Upload";
            }
        }

        /// <summary>
        /// Each tab is created once and receives the same FileObject, so edits in one are visible
        /// to the other. ExternalChanges lets either tab re-evaluate this dialog's commands. The
        /// tab collection is built last so it receives both non-null tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                DetailsTab = new UploadFileDetailsTabViewModel(NavigationContext, FileObject)
                {
                    ExternalChanges = RaiseCommandChanges,
                    AfterFinalSave = AfterDetailsFinalSave
                };
            }
            if (_vesselMappingTab == null)
            {
                VesselMappingTab = new FileVesselMappingTabViewModel(NavigationContext, FileObject)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            if (_tabItems == null)
            {
                TabItems = new TabCollectionViewModel(NavigationContext,
                    _detailsTab,
                    _vesselMappingTab);
            }
        }

        /// <summary>
        /// Called by the details tab after its save with the new file id and the outcome. Only a
        /// successful save with a non-blank id, and an existing mapping tab, goes on to the mapping
        /// step, fire-and-forget. Every other case closes the dialog directly, with no alert or
        /// refresh message.
        /// </summary>
        private void AfterDetailsFinalSave(string dmfId, bool response)
        {
            if ((!string.IsNullOrWhiteSpace(dmfId) && _vesselMappingTab != null) && response)
            {
                Task _ = SaveFileVeselMapping(dmfId);
            }
            else
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Stores the vessel mapping only when the mapping type is neither
        /// NotApplicableForAnyVessels nor InheritFolderMapping; for those two types success is
        /// reported straight away. The dialog closes on every path, including a failed mapping
        /// save.
        /// </summary>
        private async Task SaveFileVeselMapping(string dmfId)
        {
            AddIsBusy();
            bool result = false;
            bool selectDraft = false;
            bool isURL = false;
            // The draft flag picks the refresh message: with parent id "F1", a draft sends on
            // token "F1RefreshPageAndSelectDraft", otherwise on "F1RefreshPage".
            if (_fileObject != null && !string.IsNullOrWhiteSpace(_fileObject.VlkIdStatus) &&
                _fileObject.VlkIdStatus == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Draft))
            {
                selectDraft = true;
            }
            // A ".url" file type only changes the wording of the success alert.
            if (_fileObject != null && !string.IsNullOrWhiteSpace(_fileObject.DmfFileType) &&
                _fileObject.DmfFileType == ".url")
            {
                isURL = true;
            }
            if (_vesselMappingTab != null && _fileObject != null
                && _fileObject.VlkIdVesselMappingType != EnumsHelper.GetKeyValue(FileVesselMapping.NotApplicableForAnyVessels)
                && _fileObject.VlkIdVesselMappingType != EnumsHelper.GetKeyValue(FileVesselMapping.InheritFolderMapping))
            {
                result = await _vesselMappingTab.SaveAsync(dmfId);
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, isURL ? "URL has been added successfully" : "File has been added successfully");
                    // Opening in the editor happens here, after the file exists on the server;
                    // OpenInEditor only prepares it before saving.
                    _detailsTab.CheckIfOpenInEditor();
                    Messenger.Default.Send(true, $"{_parentId}{(selectDraft ? "RefreshPageAndSelectDraft" : "RefreshPage")}");
                }
                else
                {
                    // On failure no refresh message is sent, but the dialog still closes below.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to upload File/URL");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, isURL ? "URL has been added successfully" : "File has been added successfully");
                _detailsTab.CheckIfOpenInEditor();
                Messenger.Default.Send(true, $"{_parentId}{(selectDraft ? "RefreshPageAndSelectDraft" : "RefreshPage")}");
            }
            RemoveIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Skipped entirely when no parameter has ever been received; the tabs refresh one after
        /// the other under a single busy indicator.
        /// </summary>
        private async Task RefreshTabs()
        {
            if (_param != null)
            {
                AddIsBusy();
                if (_detailsTab != null)
                {
                    await _detailsTab.RefreshAsync(_param);
                }
                if (_vesselMappingTab != null)
                {
                    await _vesselMappingTab.RefreshAsync(_param);
                }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Releases the current cancellation token and creates a fresh one for this request. Any
        /// exception is swallowed and leaves response false, so the folder is then treated as not
        /// applicable to all vessels. Both flags on FileObject receive the same value.
        /// </summary>
        private async Task CheckIfFolderIsApplicableToAllVesselAsync()
        {
            bool response = false;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            DocumentManagerFolderDetailsRequest request = new DocumentManagerFolderDetailsRequest
            {
                FolderId = _param != null && !string.IsNullOrWhiteSpace(_param.DMId) ? _param.DMId : null
            };
            try
            {
                response = await VMService.DataService.DocumentManagerAPI.CheckIfFolderIsApplicableToAllVessel(request, token);
            }
            catch (Exception)
            {
            }
            if (FileObject != null)
            {
                FileObject.FolderIsApplicableToAllVessel = response;
                FileObject.DMFApplicableForAllVessels = response;
            }
        }

        /// <summary>
        /// Requires the details tab to allow saving and the navigation context to be dirty, so an
        /// untouched dialog cannot be saved.
        /// </summary>
        private bool CanSave()
        {
            return _detailsTab != null
                 && _detailsTab.CanSave()
                 && NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            Task _ = SaveAsync();
        }

        /// <summary>
        /// The duplicate friendly-name check is awaited before Validate, so validation sees
        /// whatever state the check leaves on the details tab. The busy indicator is removed in
        /// finally even if the check or the save throws.
        /// </summary>
        private async Task SaveAsync()
        {
            if (FileObject != null && _detailsTab != null)
            {
                AddIsBusy();
                try
                {
                    await _detailsTab.CheckIfDuplicateFriendlyFileNameExistsAsync();
                    if (Validate())
                    {
                        await _detailsTab.SaveAsync();
                    }
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private bool CanOpenInEditor()
        {
            return _detailsTab != null && _detailsTab.CanOpenInEditor();
        }

        /// <summary>
        /// Marks the details tab for opening in the editor, then starts the same fire-and-forget
        /// save as SaveCommand.
        /// </summary>
        private void OpenInEditor()
        {
            if (_detailsTab != null)
            {
                _detailsTab.OpenInEditor();
            }
            Save();
        }

        /// <summary>
        /// Hidden for NotApplicableForAnyVessels; any other mapping type shows the tab and also
        /// selects it, bringing it to the front.
        /// </summary>
        private void SetVesselMappingTabVisibility()
        {
            if (_vesselMappingTab != null)
            {
                if (FileObject != null && FileObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(FileVesselMapping.NotApplicableForAnyVessels))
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
        /// Invoked by FileObject through OnVlkIdVesselMappingChangedAction whenever the mapping
        /// type changes.
        /// </summary>
        private void OnVlkIdVesselMappingChanged()
        {
            if (_fileObject != null && _vesselMappingTab != null)
            {
                SetVesselMappingTabVisibility();
                _vesselMappingTab.OnVlkIdVesselMappingChanged(_fileObject.VlkIdVesselMappingType, false);
            }
        }

        /// <summary>
        /// Both tabs are cleaned through _tabItems, which holds them. The commands are nulled so
        /// they would be rebuilt lazily.
        /// </summary>
        public override void Cleanup()
        {
            if (_fileObject != null)
            {
                _fileObject.Cleanup();
                _fileObject = null;
            }
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            _saveCommand = null;
            _openInEditorCommand = null;
            base.Cleanup();
        }
    }
}
