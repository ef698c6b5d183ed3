/*
 * View model for the "DETAILS" tab of a document manager file's properties dialog; it loads and
 * shows the file's current version, vessel mapping and criticality choices, folder breadcrumb,
 * sub-category section and linked-module count. The caller runs GetDetailsAsync to fill the tab,
 * and each loader only runs when its value is still missing, so calling it again mostly refreshes
 * the sub-category section and link count. CheckIfDuplicateFriendlyFileNameExistsAsync records
 * duplicate flags that Validate later reads, so it must run before Validate for the check to
 * apply. The tab can also close itself and navigate to the upload-new-version dialog or the
 * linked-modules dialog, and Cleanup releases child view models and callbacks.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    /// <summary>
    /// File Properties
    /// </summary>
    public class FileDetailsTabViewModel : TabItemViewModel
    {
        public FileDetailsTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel sharedObject, string parentID)
            : base(context, "DETAILS", true, false)
        {
            SharedObject = sharedObject;
            // The file id is captured once here and used for every later request, so later changes
            // to SharedObject.DmfId are not picked up by this tab.
            _dmfId = SharedObject?.DmfId;
            _parentId = parentID;
            // Web-address validation is set up on the shared object once, at construction, before
            // any data is loaded.
            SharedObject.CreateValidationForWebAddress();
        }

        #region Properties/Commands

        /// <summary>
        /// Invoked by UploadVersion to close the hosting dialog before navigating away; it is set
        /// to null in Cleanup.
        /// </summary>
        public Action CloseAction;

        public Action ExternalChanges; /* to raise command change from shell view model */

        #region Private Members

        private string _dmfId;
        /// <summary>
        /// Set only by CheckIfDuplicateFriendlyFileNameExistsAsync and read by Validate; keeps the
        /// result of the last successful check until another response arrives.
        /// </summary>
        private bool _friendlyFileNameExists;
        private bool _docNoExists;
        private DocumentDetail _documentDetail;
        /// <summary>
        /// Label type id taken from the parameter in GetDetailsAsync; the sub-category section is
        /// only refreshed when it has a value.
        /// </summary>
        private int? _folderDmLabelTypeId;
        private DocumentManagerFileDetailRequestViewModel _sharedObject;
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;
        private string _parentFolder;
        private string _folderHeirarchy;
        private List<VesselAttributeLookupResponse> _criticalityList;
        private List<VesselAttributeLookupResponse> _vesselMappingList;
        private AddEditSubCategoryViewModel _subCategorySection;
        private bool _canAddSubCategory;
        private int _linkedModulesCount;

        #endregion Private Members

        #region Public Members

        /// <summary>
        /// string _parentId
        /// </summary>
        private string _parentId { get; set; }

        /// <summary>
        /// DocumentManagerFileDetailRequestViewModel SharedObject
        /// </summary>
        public DocumentManagerFileDetailRequestViewModel SharedObject
        {
            get { return this._sharedObject; }
            set { this.Set(() => this.SharedObject, ref this._sharedObject, value); }
        }

        /// <summary>
        /// DocumentManagerFileCommentRequestViewModel CurrentVersionDetails
        /// </summary>
        public DocumentManagerFileCommentRequestViewModel CurrentVersionDetails
        {
            get { return this._currentVersionDetails; }
            set { this.Set(() => this.CurrentVersionDetails, ref this._currentVersionDetails, value); }
        }

        /// <summary>
        /// string ParentFolder
        /// </summary>
        public string ParentFolder
        {
            get { return this._parentFolder; }
            set { this.Set(() => this.ParentFolder, ref this._parentFolder, value); }
        }

        /// <summary>
        /// string FolderHeirarchy
        /// </summary>
        public string FolderHeirarchy
        {
            get { return this._folderHeirarchy; }
            set { this.Set(() => this.FolderHeirarchy, ref this._folderHeirarchy, value); }
        }

        public List<VesselAttributeLookupResponse> CriticalityList
        {
            get
            {
                return this._criticalityList;
            }
            set
            {
                Set(() => CriticalityList, ref _criticalityList, value);
            }
        }

        public List<VesselAttributeLookupResponse> VesselMappingList
        {
            get
            {
                return this._vesselMappingList;
            }
            set
            {
                Set(() => VesselMappingList, ref _vesselMappingList, value);
            }
        }

        public AddEditSubCategoryViewModel SubCategorySection
        {
            get
            {
                return this._subCategorySection;
            }
            set
            {
                Set(() => SubCategorySection, ref _subCategorySection, value);
            }
        }

        public bool CanAddSubCategory
        {
            get
            {
                return this._canAddSubCategory;
            }
            set
            {
                Set(() => CanAddSubCategory, ref _canAddSubCategory, value);
            }
        }

        public int LinkedModulesCount
        {
            get { return this._linkedModulesCount; }
            set { this.Set(() => this.LinkedModulesCount, ref this._linkedModulesCount, value); }
        }
        #endregion Public Members

        #region Command Declaration
        /// <summary>
        /// Commands are created on first read of their properties, so these fields stay null until
        /// a binding or caller asks for them.
        /// </summary>
        private RelayCommand _uploadVersionCommand;
        private RelayCommand _navigateToLinkedModulesDialogCommand;
        #endregion Command Declaration

        #region Command Implementation

        /// <summary>
        /// To take new file version for the document
        /// </summary>
        public RelayCommand UploadVersionCommand
        {
            get
            {
                // Can-execute is CanUploadVersion, which is re-evaluated when RaiseCommandChanges
                // runs after the details load.
                return this._uploadVersionCommand ?? (this._uploadVersionCommand = new RelayCommand(this.UploadVersion, this.CanUploadVersion));
            }
        }

        public RelayCommand NavigateToLinkedModulesDialogCommand
        {
            get
            {
                return this._navigateToLinkedModulesDialogCommand ?? (this._navigateToLinkedModulesDialogCommand = new RelayCommand(this.NavigateToLinkedModulesDialog));
            }
        }
        #endregion Command Implementation
        #endregion

        #region Methods

        /// <summary>
        /// Does nothing on selection; the tab's data is loaded through GetDetailsAsync instead.
        /// </summary>
        protected override void OnSelected()
        {
        }

        /// <summary>
        /// Both duplicate flags are checked independently, so a file with a duplicate name and a
        /// duplicate document number gets two alerts.
        /// </summary>
        public override bool Validate()
        {
            bool validate = true;

            if (this._friendlyFileNameExists)
            {
                validate = false;
                base.VMService.DialogService.Alert($"File with same name exists in folder : {this.ParentFolder}");
            }

            if (this._docNoExists)
            {
                validate = false;
                base.VMService.DialogService.Alert("File with same document no. exists in folder :" + this.ParentFolder);
            }

            // The non-short-circuit & makes base.Validate run even when a duplicate was already
            // found, and the result is true only when both pass.
            return base.Validate() & validate;
        }

        /// <summary>
        /// Loads the tab's data in a fixed order: vessel mapping and criticality lists, current
        /// version, then the URL lookup, which needs the version's DatId, then the breadcrumb,
        /// sub-category section and link count. Each of the first four steps is skipped when its
        /// value is already present.
        /// </summary>
        public async Task GetDetailsAsync(DocumentManagerParameter param)
        {
            this.CanAddSubCategory = base.VMService.ModuleService.GetSecurityKey("DocumentManager", "C538CA2F-F6DC-4B84-9318-031F408C8F6A").Permission == true ? false : false;

            if (VesselMappingList == null)
            {
                GetVesselMappingType();
            }

            if (CriticalityList == null)
            {
                await this.GetVesAttributeLookupAsnc();
            }

            if (CurrentVersionDetails == null)
            {
                await this.GetCurrentFileVersionAsync();

                // The URL lookup runs only for URL entries whose current version has a non-blank
                // DatId, since GetUrlFromDatIdAsync reads CurrentVersionDetails.DatId.
                if (SharedObject != null && SharedObject.IsURL && CurrentVersionDetails != null && !string.IsNullOrWhiteSpace(CurrentVersionDetails.DatId))
                {
                    await this.GetUrlFromDatIdAsync();
                }
            }

            if (string.IsNullOrWhiteSpace(this.FolderHeirarchy))
            {
                await this.GetDocumentBreadCrumbAsnc();
            }

            // The label id must be stored before RefreshSubCategorySection, which reads it to
            // decide whether to refresh.
            _folderDmLabelTypeId = param.LabelId;
            await RefreshSubCategorySection();
            await this.GetDocManFilesLinkedModulesCount();
            // Runs last so the upload command re-checks CanUploadVersion after SharedObject and
            // the version details are in place.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches how many modules link to this file and stores it in LinkedModulesCount; reuses
        /// the current cancellation token instead of creating a new one.
        /// </summary>
        private async Task GetDocManFilesLinkedModulesCount()
        {
            this.AddIsBusy();

            List<DocManLinkedModuleCountResponse> response = new List<DocManLinkedModuleCountResponse>();
            DocManLinkedModuleCountRequest request = new DocManLinkedModuleCountRequest
            {
                FileIds = new List<string> { this._dmfId }
            };

            try
            {
                var token = this.GetCurrentCancellationToken();
                response = await base.VMService.DataService.DocumentManagerCoreAPI.GetDocManFilesLinkedModulesCount(request, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
                /* ignored */
            }
            finally
            {
                base.RemoveIsBusy();
            }

            // The count is taken from the entry whose Dmf_ID matches this file; with no match or a
            // null response, LinkedModulesCount keeps its previous value, and a null LinksCount
            // becomes 0.
            if (response != null && response.Any(x => x.Dmf_ID == this._dmfId))
            {
                LinkedModulesCount = response.FirstOrDefault(x => x.Dmf_ID == this._dmfId).LinksCount.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Loads the criticality lookup values; it releases the current cancellation token and
        /// creates a new one, which later calls that use the current token then share.
        /// </summary>
        public async Task GetVesAttributeLookupAsnc()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            List<string> enumList = new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookup.Criticality) };

            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();
            // Any failure is swallowed, so the response stays the empty list and nothing below is
            // assigned.
            try
            {
                response = await base.VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch (Exception)
            {
            }
            finally
            {
            }

            // Only entries whose LookupCode is the criticality code are kept; when the shared
            // object has no criticality yet, it defaults to the key of
            // DocumentManagerFileCriticality.C.
            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.Criticality)))
            {
                CriticalityList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.Criticality)).ToList();

                if (SharedObject != null && string.IsNullOrWhiteSpace(SharedObject.VlkIdCriticality))
                {
                    SharedObject.VlkIdCriticality = EnumsHelper.GetKeyValue(DocumentManagerFileCriticality.C);
                }
            }
        }

        /// <summary>
        /// Builds the vessel mapping choices locally from the FileVesselMapping enum values, using
        /// each value's description as Name and its key as VlkId, with no service call.
        /// </summary>
        private void GetVesselMappingType()
        {
            VesselMappingList = new List<VesselAttributeLookupResponse>(EnumsHelper.GetValues<FileVesselMapping>().Select(item => new VesselAttributeLookupResponse
            {
                Name = item.GetDescription(),
                VlkId = item.GetKeyValue()
            }));

            // When no mapping type is set, the first enum value becomes the default and is written
            // both to the underlying Entity and to the view model property so the two agree.
            if (SharedObject != null && string.IsNullOrWhiteSpace(SharedObject.VlkIdVesselMappingType))
            {
                SharedObject.Entity.VlkIdVesselMappingType = VesselMappingList.FirstOrDefault().VlkId;
                SharedObject.VlkIdVesselMappingType = VesselMappingList.FirstOrDefault().VlkId;
            }
        }

        /// <summary>
        /// Loads the file's current version by the captured file id and wraps it in a comment view
        /// model; a failed call leaves CurrentVersionDetails unset, which also skips the URL lookup
        /// in GetDetailsAsync.
        /// </summary>
        private async Task GetCurrentFileVersionAsync()
        {
            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            DocumentManagerFileCommentRequest result = null;
            try
            {
                result = await base.VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(this._dmfId, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (result != null)
            {
                this.CurrentVersionDetails = new DocumentManagerFileCommentRequestViewModel(result, base.NavigationContext, false);
            }
        }

        /// <summary>
        /// Upload requires the security-key permission, a loaded shared object, and a non-URL
        /// entry.
        /// </summary>
        private bool CanUploadVersion()
        {
            return base.VMService.ModuleService.GetSecurityKey("DocumentManager", "82A61E07-A224-4B9B-B4C2-C0B8740E67D8").Permission && SharedObject != null && !SharedObject.IsURL;
        }

        /// <summary>
        /// Builds the parameters for the upload-new-version dialog; the current version's DmcId is
        /// passed only when that version's status is Released, otherwise DmcId is null.
        /// </summary>
        private void UploadVersion()
        {
            DocumentManagerParameter param = new DocumentManagerParameter
            {
                DMFId = this._dmfId,
                VesselId = this.SharedObject.VesId,
                ParentId = this._parentId,
                DmcId = this.CurrentVersionDetails != null && this.CurrentVersionDetails.VlkIdStatus == EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Released) ? this.CurrentVersionDetails.DmcId : null,
                DMId = this.SharedObject.DmId
            };

            // Dirty flags are cleared before CloseAction runs, then the upload dialog is opened on
            // the parent navigation context rather than this tab's own context.
            this.CleanupDialog();
            CloseAction?.Invoke();
            base.VMService.ModuleNavigationService.DocumentManager.NavigateUploadNewFileVersionDialogView(base.NavigationContext.ParentNavigationContext, param);
        }

        /// <summary>
        /// Clears the dirty state of the parent navigation context, when there is one, and then of
        /// this context.
        /// </summary>
        private void CleanupDialog()
        {
            if (base.NavigationContext != null)
            {
                if (base.NavigationContext.ParentNavigationContext != null)
                {
                    base.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                base.NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Builds the folder path for the file's folder. For example, a response of [OrderNo 1
        /// "Manuals", OrderNo 2 "Root"] gives FolderHeirarchy "Shipsure &gt; Root &gt; Manuals".
        /// </summary>
        public async Task GetDocumentBreadCrumbAsnc()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            DocumentManagerBreadCrumbRequest request = new DocumentManagerBreadCrumbRequest
            {
                DmId = SharedObject?.DmId
            };

            List<DocumentManagerBreadCrumbResponse> response = null;
            try
            {
                response = await base.VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Folders are ordered by OrderNo from highest to lowest before joining with " > ".
                FolderHeirarchy = "Shipsure > " + response.OrderByDescending(x => x.OrderNo).Select(x => x.FolderName).ToList().JoinStrings(" > ");
                // ParentFolder is the first entry in the order the service returned it, not in the
                // sorted order used for the path.
                ParentFolder = response.FirstOrDefault().FolderName;
            }
        }

        /// <summary>
        /// The command field is null until UploadVersionCommand has been read, so there is nothing
        /// to notify before then.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_uploadVersionCommand != null)
            {
                this._uploadVersionCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Asks the service whether another file in the same folder has the same name or document
        /// number, passing this file's id as ExcludeDmfId along with name, reference number and
        /// extension.
        /// </summary>
        public async Task CheckIfDuplicateFriendlyFileNameExistsAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            DuplicateFileExistsRequest request = new DuplicateFileExistsRequest
            {
                DmId = SharedObject?.DmId,
                FileName = SharedObject?.DmfFileName,
                DocRefNo = SharedObject?.DmfDocRefNo,
                ExcludeDmfId = this._dmfId,
                Extension = _sharedObject?.DmfFileType
            };

            DuplicateFileNameExistsResponse res = null;
            try
            {
                res = await base.VMService.DataService.DocumentManagerAPI.CheckIfDuplicateFileNameExists(request, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            // The flags change only on a response; a failed call keeps the results of the previous
            // check, which Validate then uses.
            if (res != null)
            {
                this._friendlyFileNameExists = res.FilenameExists;
                this._docNoExists = res.FileNoExists;
            }
        }

        /// <summary>
        /// Fetches the document record for the current version's DatId using the current
        /// cancellation token, which within GetDetailsAsync is the one created by
        /// GetCurrentFileVersionAsync.
        /// </summary>
        private async Task GetUrlFromDatIdAsync()
        {
            this.AddIsBusy();

            try
            {
                _documentDetail = await base.VMService.DataService.SSMarineDocumentAPI.GetDocumentByDatId(CurrentVersionDetails.DatId, this.GetCurrentCancellationToken());
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // On success the DatId and the stored web address are copied onto the shared object so
            // the tab shows the saved URL.
            if (_documentDetail != null && SharedObject != null)
            {
                SharedObject.DatId = CurrentVersionDetails.DatId;
                SharedObject.WebAddress = _documentDetail.WebAddress;
            }
        }

        /// <summary>
        /// Returns null until GetUrlFromDatIdAsync has loaded a record; otherwise it copies the
        /// currently edited web address onto the cached record and returns that same instance.
        /// </summary>
        public DocumentDetail GetDocumentDetail()
        {
            if (_documentDetail == null)
                return null;

            _documentDetail.WebAddress = SharedObject.WebAddress;
            return _documentDetail;
        }

        /// <summary>
        /// The section is created and refreshed only when CanAddSubCategory is true, and it is
        /// refreshed only once a label id is known.
        /// </summary>
        private async Task RefreshSubCategorySection()
        {
            if (CanAddSubCategory)
            {
                InitializeSubCategorySection();
                if (_folderDmLabelTypeId.HasValue)
                {
                    SubCategorySection.SetRequest(_folderDmLabelTypeId, _dmfId);
                    await SubCategorySection.Refresh();
                }
            }
        }

        /// <summary>
        /// Creates the section once and reuses it; ExternalChanges is copied into it at creation,
        /// so a delegate assigned afterwards does not reach an existing section.
        /// </summary>
        private void InitializeSubCategorySection()
        {
            if (SubCategorySection == null)
            {
                SubCategorySection = new AddEditSubCategoryViewModel(NavigationContext)
                {
                    RaiseExternalCommandChanges = this.ExternalChanges
                };
            }
        }

        /// <summary>
        /// Opens the linked-modules dialog with the file id, parent folder name and the display
        /// name of the selected criticality, which is null when the list or a matching VlkId is
        /// missing.
        /// </summary>
        private void NavigateToLinkedModulesDialog()
        {
            DocumentManagerParameter param = new DocumentManagerParameter
            {
                DMFId = _dmfId,
                FolderName = ParentFolder,
                Criticality = SharedObject != null && CriticalityList != null && CriticalityList.Any(x => x.VlkId == SharedObject.VlkIdCriticality) ? CriticalityList.FirstOrDefault(x => x.VlkId == SharedObject.VlkIdCriticality).Name : null
            };

            this.VMService.ModuleNavigationService.DocumentManager.NavigateToDocManLinkedModuleDetailsDialogView(NavigationContext, param);
        }

        /// <summary>
        /// Cleans up the version details and sub-category child view models, empties the mapping
        /// list, and drops both callbacks before base cleanup, so neither delegate can be invoked
        /// afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_currentVersionDetails != null)
            {
                _currentVersionDetails.Cleanup();
                _currentVersionDetails = null;
            }

            if (_vesselMappingList != null)
            {
                _vesselMappingList.Clear();
                _vesselMappingList = null;
            }

            if (_subCategorySection != null)
            {
                _subCategorySection.Cleanup();
                _subCategorySection = null;
            }

            this.CloseAction = null;
            this.ExternalChanges = null;
            base.Cleanup();
        }

        #endregion
    }
}
