/*
 * Drives the general tab of a component add/edit screen, reading and writing a
 * GenericComponentDetailViewModel shared with the other tabs. Refresh reads global settings and
 * builds the maker, designer and model lookups, then starts an unawaited load. That load fetches
 * alternative-number types, refreshes the attachments-and-links collection and builds the editable
 * alternative-number list. Completion callbacks chain from there: when attachments finish, the
 * image collection refreshes, and when that finishes the image file filters are built and the
 * first image is downloaded into ComponentPicture. System area picks, new image files and uploaded
 * items arrive as Messenger messages keyed by the tab ID, and any change is reported through
 * ExternalChanges. SetSave writes tab state back into the shared object, and Cleanup unregisters
 * the messages and detaches the handlers.
 */
#region References
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentGeneralTabViewModel : TabItemViewModel<GenericComponentDetailViewModel>
    {
        #region Event Handler
        /// <summary>
        /// Raised by RaiseExternalChanges when the system area, alternative numbers, attachments or
        /// image change; while it is null nothing is raised.
        /// </summary>
        public Action ExternalChanges;
        #endregion


        #region Private Fields
        private string _componentId;
        private string _selectedSystemAreaId;
        /// <summary>
        /// Previous system area and parent component ids are captured from the shared object in the
        /// constructor. SetSave compares them against the ids picked through the hierarchy
        /// explorer.
        /// </summary>
        private string _previousSelectedSystemAreaId;
        private string _parentPtrId;
        private string _previousParentPtrId;
        private string _hierarchyTemplateId;
        private bool _isUserDefinedSelected;
        /// <summary>
        /// Set to 2048000 in Refresh and passed as MaxSizeAllowed to the image editor dialog, both
        /// when adding and when editing an image.
        /// </summary>
        private long _componentImageMaxSize;
        private string _documentId;
        /// <summary>
        /// _docAttachmentId and _componentImageEttId come from the first item of ImageCollection
        /// once it has loaded. They are passed to the image editor so it works on the existing
        /// image record.
        /// </summary>
        private string _docAttachmentId;
        /// <summary>
        /// Holds either the downloaded document's FileName or a local file reported on the
        /// RefreshImageDetail token; EditComponentImage opens the editor on it.
        /// </summary>
        private string _filePath;
        private string _componentImageEttId;
        /// <summary>
        /// Dialog filter text built from the Image extension group in GetImageFileFilters. While it
        /// is null or blank, GetDialogParameters falls back to its fixed JPEG/PNG/GIF filter.
        /// </summary>
        private string _imageFileFilters;
        private DocumentDetailCollectionViewModel _imageCollection;
        private bool _isParameterTabVisible;
        private GenericComponentDetailViewModel _sharedObject;
        private ModelLookupControlViewModel _modelLookup;
        private MakerLookupControlViewModel _makerLookup;
        private DesignerLookupControlViewModel _designerLookup;
        private List<MaintenanceAttributeLookupViewModel> _alternativeTypeList;
        private MaintenanceAttributeLookupViewModel _selectedAlternativeNumber;
        /// <summary>
        /// Set to false by SetEditMode; it gates ChangeSystemAreaCommand and whether attachment
        /// property edits are reported as external changes.
        /// </summary>
        private bool _isInViewMode;
        private bool _isControlEnabled;
        private bool _showSFICode;
        private string _sfiCode;
        private bool _showWaterMarkUserDefined;
        private GenericComponentAlternateDetailEditableCollection _alternativeNumberList;
        private BitmapImage _componentPicture;
        private DocumentDetailCollectionViewModel _attachmentAndLinksCollection;
        private bool _isInEdit=false;
        /// <summary>
        /// True while the tab has no loaded image. It becomes false after an image download and
        /// goes back to true when the image is deleted or the collection is empty.
        /// </summary>
        private bool _isNewComponentImage=true;
        /// <summary>
        /// Copied from global settings on each Refresh. When true, Validate requires an alternative
        /// number of the configured type.
        /// </summary>
        private bool _copyAlternativeNumberToComponentCode;
        /// <summary>
        /// Display name of the configured alternative-number type, looked up in
        /// GetAlternativeTypeList and used in the Validate error message.
        /// </summary>
        private string _alternativeNumberTypeToCopy;
        #endregion

        #region Public Data Members
        public DocumentDetailCollectionViewModel ImageCollection
        {
            get { return _imageCollection; }
            set { Set(() => ImageCollection, ref _imageCollection, value); }
        }
        public bool IsParameterTabVisible
        {
            get { return _isParameterTabVisible; }
            set
            {
                Set(() => IsParameterTabVisible, ref _isParameterTabVisible, value);
            }
        }
        /// <summary>
        /// The component detail shared with the other tabs. Lookup callbacks, system area picks and
        /// SetSave write straight into it, and Cleanup calls its Cleanup.
        /// </summary>
        public GenericComponentDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        public ModelLookupControlViewModel ModelLookup
        {
            get { return _modelLookup; }
            set
            {
                Set(() => ModelLookup, ref _modelLookup, value);
            }
        }
        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set
            {
                Set(() => MakerLookup, ref _makerLookup, value);
            }
        }
        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set
            {
                Set(() => DesignerLookup, ref _designerLookup,value);
            }
        }
        public List<MaintenanceAttributeLookupViewModel> AlternativeTypeList
        {
            get { return _alternativeTypeList; }
            set
            {
                Set(() => AlternativeTypeList, ref _alternativeTypeList, value);
            }
        }
        public MaintenanceAttributeLookupViewModel SelectedAlternativeNumber
        {
            get { return _selectedAlternativeNumber; }
            set
            {
                if(Set(() => SelectedAlternativeNumber, ref _selectedAlternativeNumber, value))
                {
                    if (SharedObject != null)
                    {
                    }
                }
            }
        }
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                Set(()=> IsInViewMode, ref _isInViewMode, value);
            }
        }
        public bool IsControlEnabled
        {
            get { return _isControlEnabled; }
            set
            {
                Set(() => IsControlEnabled, ref _isControlEnabled, value);
            }
        }
        public bool ShowSFICode
        {
            get { return _showSFICode; }
        }
        public string SFICode
        {
            get { return _sfiCode; }
            set
            {
                Set(() => SFICode, ref _sfiCode, value);
            }
        }
        public bool ShowWaterMarkUserDefined
        {
            get { return _showWaterMarkUserDefined; }
        }
        /// <summary>
        /// Rebuilt on each data load from the entity's AlternateDetails. Validate reads it, and
        /// SetSave copies its entities back to the entity.
        /// </summary>
        public GenericComponentAlternateDetailEditableCollection AlternativeNumberList
        {
            get { return _alternativeNumberList; }
            set
            {
                Set(() => AlternativeNumberList, ref _alternativeNumberList, value);
            }
        }
        /// <summary>
        /// Cleared on delete or when the collection is empty, and loaded from downloaded bytes or
        /// from a local file. The edit and delete commands depend on it being set.
        /// </summary>
        public BitmapImage ComponentPicture
        {
            get { return _componentPicture; }
            set
            {
                Set(() => ComponentPicture, ref _componentPicture, value);
            }
        }
        public bool IsNewComponentImage
        {
            get { return _isNewComponentImage; }
            set
            {
                Set(() => IsNewComponentImage, ref _isNewComponentImage, value);
            }
        }
        public DocumentDetailCollectionViewModel AttachmentAndLinksCollection
        {
            get { return _attachmentAndLinksCollection; }
            set
            {
                Set(() => AttachmentAndLinksCollection, ref _attachmentAndLinksCollection, value);
            }
        }
        public bool CopyAlternativeNumberToComponentCode
        {
            get { return _copyAlternativeNumberToComponentCode; }
        }
        public string AlternativeNumberTypeToCopy
        {
            get { return _alternativeNumberTypeToCopy; }
        }
        #endregion

        #region Command Relays

        private RelayCommand _changeSystemAreaCommand;

        /// <summary>
        /// Created on first access and can execute only while IsInViewMode is false. For that
        /// reason SetEditMode must raise CanExecuteChanged after leaving view mode.
        /// </summary>
        public RelayCommand ChangeSystemAreaCommand
        {
            get
            {
                if (_changeSystemAreaCommand == null)
                    _changeSystemAreaCommand = new RelayCommand(NavigateSystemArea, () => !IsInViewMode);

                return _changeSystemAreaCommand;
            }
        }

        #region Image Commands
        private RelayCommand _addImageCommand;

        public RelayCommand AddImageCommand
        {
            get
            {
                if (_addImageCommand == null)
                    _addImageCommand = new RelayCommand(AddComponentImage);

                return _addImageCommand;
            }
        }

        private RelayCommand _editImageCommand;

        /// <summary>
        /// Enabled only while ComponentPicture is set.
        /// </summary>
        public RelayCommand EditImageCommand
        {
            get
            {
                if (_editImageCommand == null)
                    _editImageCommand = new RelayCommand(EditComponentImage, CanEditComponentImage);

                return _editImageCommand;
            }
        }

        private RelayCommand _deleteComponentImageCommand;

        /// <summary>
        /// Enabled only when the image collection has items, one of them is selected and a picture
        /// is shown.
        /// </summary>
        public RelayCommand DeleteComponentImageCommand
        {
            get
            {
                if (_deleteComponentImageCommand == null)
                    _deleteComponentImageCommand = new RelayCommand(DeleteComponentImage, CanDeleteComponentImage);

                return _deleteComponentImageCommand;
            }
        }
        #endregion

        #endregion

        #region Constructor
        public ComponentGeneralTabViewModel(INavigationContext context, GenericComponentDetailViewModel sharedObject)
            : base(context, "GENERAL", true, true)
        {
            this.SharedObject = sharedObject;
            // All three registrations use tokens built from the tab ID, so only messages addressed
            // to this tab instance arrive. Cleanup unregisters the same three type and token
            // pairs.
            Messenger.Default.Register<ComponentCategoryTreeResponseViewModel>(this, ID, SetSelectedSystemAreaDetails);
            Messenger.Default.Register<string>(this, ID + "RefreshImageDetail", RefreshComponentImageDetail);
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, ID + "RefreshItemsDetail", SetImageAttachment);
            // The shared object's ids at construction become the baseline for SetSave. The
            // component id also serves as the SourceId of the attachment and image collections.
            if (sharedObject != null)
            {
                _previousParentPtrId = sharedObject.PtrParentId;
                _previousSelectedSystemAreaId = sharedObject.PgrId;
                _componentId = sharedObject.PtrId;
            }
        }

        /// <summary>
        /// Parameterless constructor using a design-time navigation context. It registers no
        /// messages and leaves SharedObject null.
        /// </summary>
        public ComponentGeneralTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "GENERAL", true, true)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Refresh Methods
        public override void Refresh(GenericComponentDetailViewModel parameter)
        {
            // The global flag is re-read on every refresh. The property change is raised by hand
            // because the property has no setter.
            _copyAlternativeNumberToComponentCode = VMService.ModuleService.GlobalSettings.CopyAlternativeNumberToComponentCode;
            RaisePropertyChanged(() => this.CopyAlternativeNumberToComponentCode);
            if (SharedObject != null)
            {
                // Lookups and data loading run only when a shared object exists; without one the
                // tab stays empty.
                BindLookups();
                _componentImageMaxSize = 2048000;// in KB | 2000MB
                // The load is started but not awaited. Refresh therefore returns before the
                // alternative types, attachments and alternative-number list exist.
                Task task = GetTabDataAsync();
            }
        }

        /// <summary>
        /// Both checks run independently, so each failing rule shows its own alert, and the results
        /// are then combined with the base result.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            // Example: with counter capture on and the revolution, running-hours and event
            // counters all false, isValid becomes false and the alert is shown.
            if (this.SharedObject.IsCaptureCounterReadings)
            {
                isValid = this.SharedObject.IsRevolutionCounter || this.SharedObject.IsRunningHoursCounter || this.SharedObject.IsEventCounter;
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one counter should be filled.");
                }
            }


            bool isValidCompCode = true;

            // With copying enabled, at least one non-deleted alternative number must have the
            // configured type, and a null list also fails. Example: if the only matching entry has
            // IsDeleted set, the check fails and the message names _alternativeNumberTypeToCopy.
            if (_copyAlternativeNumberToComponentCode)
            {
                if (AlternativeNumberList == null || (AlternativeNumberList != null && !AlternativeNumberList.Any(x => !x.IsDeleted && x.MlaIdAlternativeNumber == VMService.ModuleService.GlobalSettings.CopyAlternativeNumberTypeComponentCode)))
                {
                    isValidCompCode = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Entering a {0} alternative number is mandatory to copy it into the equipment code.", _alternativeNumberTypeToCopy));
                }
            }

            return base.Validate() && isValid && isValidCompCode;
        }

        /// <summary>
        /// Replaces the current cancellation token before loading, so each Refresh gets its own
        /// token. A cancelled dropdown load is swallowed, and the busy count is released in every
        /// case.
        /// </summary>
        private async System.Threading.Tasks.Task GetTabDataAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                await BindDropdowns(cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // These steps run even if the dropdown load was cancelled. The alternative-number list
            // is rebuilt from the entity's AlternateDetails on every call, and its value changes
            // are forwarded as external changes.
            RefreshAttachments();
            AlternativeNumberList = new GenericComponentAlternateDetailEditableCollection(NavigationContext, SharedObject.Entity.AlternateDetails, SharedObject.PtrId);
            AlternativeNumberList.OnValueChanged += RaiseExternalChanges;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Handles the hierarchy explorer's reply. NavigateSystemArea gives the explorer this tab's
        /// ID as ParentId, which is the token this handler is registered on. A null selection is
        /// ignored.
        /// </summary>
        private void SetSelectedSystemAreaDetails(ComponentCategoryTreeResponseViewModel selectedSystemArea)
        {
            if (selectedSystemArea != null)
            {
                string systemAreaId = selectedSystemArea.CategoryId;

                // The new system area id is broadcast on the parameter refresh token before the
                // local fields and the shared object are updated.
                Messenger.Default.Send(systemAreaId, Constant.ComponentParameterRefreshToken);
                _selectedSystemAreaId = systemAreaId;
                _parentPtrId = selectedSystemArea.ParentComponentId;
                if (_sharedObject != null)
                {
                    SharedObject.PgrId = systemAreaId;
                    SharedObject.PtrParentId = selectedSystemArea.ParentComponentId;
                }

                _isInEdit = false;
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Each lookup is recreated on every Refresh and pre-filled from the shared object only
        /// when its description is non-blank. The Identifier carries the matching id, so the
        /// selection round-trips through the change callbacks.
        /// </summary>
        private void BindLookups()
        {
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, OnSelectedMakerChange);
            if (!string.IsNullOrWhiteSpace(SharedObject.MakerName))
            {
                //Binding the MakerId in Lookup.Identifier since API needs this to Manipulate I MVC 
                MakerLookup.SelectedItem = new BaseScrollItem<Lookup>(new Lookup { Description = SharedObject.MakerName, Identifier = SharedObject.PtrManufacturerId });
            }

            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, OnSelectedDesignerChange);

            if (!string.IsNullOrWhiteSpace(SharedObject.Designer))
            {
                DesignerLookup.SelectedItem = new BaseScrollItem<Lookup>(new Lookup { Description = SharedObject.Designer, Identifier = SharedObject.EdtId });
            }

            ModelLookup = new ModelLookupControlViewModel(NavigationContext, null, OnSelectedModelChange);
            if (!string.IsNullOrWhiteSpace(SharedObject.ModelType))
            {
                ModelLookup.SelectedItem = new BaseScrollItem<Lookup>(new Lookup { Description = SharedObject.ModelType, Identifier = SharedObject.PptId });
            }
        }

        /// <summary>
        /// The model, designer and maker callbacks share one rule. A selection with an entity
        /// writes both the description and the id to the shared object, and a cleared selection
        /// sets both to null, so the pair stays in step.
        /// </summary>
        private void OnSelectedModelChange(BaseScrollItem<Lookup> selectedItem)
        {
            if (SharedObject != null)
            {
                if (selectedItem != null && selectedItem.Entity != null)
                {
                    SharedObject.ModelType = selectedItem.Entity.Description;
                    SharedObject.PptId = selectedItem.Entity.Identifier;
                }
                else
                {
                    SharedObject.ModelType = null;
                    SharedObject.PptId = null;
                }
            }
        }

        private void OnSelectedDesignerChange(BaseScrollItem<Lookup> selectedItem)
        {
            if (SharedObject != null)
            {
                if (selectedItem != null && selectedItem.Entity != null)
                {
                    SharedObject.Designer = selectedItem.Entity.Description;
                    SharedObject.EdtId = selectedItem.Entity.Identifier;
                }
                else
                {
                    SharedObject.Designer = null;
                    SharedObject.EdtId = null;
                }
            }
        }

        private void OnSelectedMakerChange(BaseScrollItem<Lookup> selectedItem)
        {
            if (SharedObject != null)
            {
                if (selectedItem != null && selectedItem.Entity != null)
                {
                    SharedObject.MakerName = selectedItem.Entity.Description;
                    SharedObject.PtrManufacturerId = selectedItem.Entity.Identifier;
                }
                else
                {
                    SharedObject.MakerName = null;
                    SharedObject.PtrManufacturerId = null;
                }
            }
        }

        /// <summary>
        /// Opens the hierarchy explorer in Context mode. The pick comes back asynchronously through
        /// SetSelectedSystemAreaDetails rather than as a return value.
        /// </summary>
        private void NavigateSystemArea()
        {
            PMSLibraryNavigationParameter navigationObject = new PMSLibraryNavigationParameter()
            {
                ExplorerType = HierarchyExplorerType.Context,
                ParentId = ID
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateMaintainerHeirarchyExplorerDialog(NavigationContext, navigationObject);
        }
        #endregion

        #region Dropdowns        
        /// <summary>
        /// Wraps the alternative-type load in its own busy scope. The caller holds another one, so
        /// the busy indicator stays on until both are removed.
        /// </summary>
        private async Task BindDropdowns(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                await GetAlternativeTypeList(cancelToken);
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// A cancelled request leaves alternatePartList null, and a null or empty result leaves
        /// AlternativeTypeList as it was.
        /// </summary>
        private async Task GetAlternativeTypeList(CancellationToken cancelToken)
        {
            List<MaintenanceAttributeLookup> alternatePartList = null;
            try
            {
                alternatePartList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode> { MaintenanceAttributeLookupCode.AlternateNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }


            if (alternatePartList != null && alternatePartList.Any())
            {
                AlternativeTypeList = alternatePartList.Select(x => new MaintenanceAttributeLookupViewModel(x, NavigationContext)).ToList();
            }

            // The type name is filled only when copying is enabled and the configured attribute id
            // is among the loaded types. Otherwise the field keeps its earlier value, but the
            // change notification is raised either way.
            if (_copyAlternativeNumberToComponentCode && AlternativeTypeList != null && AlternativeTypeList.Any(x => x.AttributeId == VMService.ModuleService.GlobalSettings.CopyAlternativeNumberTypeComponentCode))
            {
                _alternativeNumberTypeToCopy = AlternativeTypeList.Where(x => x.AttributeId == VMService.ModuleService.GlobalSettings.CopyAlternativeNumberTypeComponentCode).FirstOrDefault().AttributeName;
            }
            RaisePropertyChanged(() => AlternativeNumberTypeToCopy);
        }
        #endregion

        #region Validation

        /// <summary>
        /// Leaves view mode and enables the controls; IsControlEnabled reads the field that was
        /// just set, so it becomes true. The command and the image collection are refreshed so
        /// their state follows the new mode.
        /// </summary>
        public void SetEditMode()
        {
            IsInViewMode = false;
            IsControlEnabled = !_isInViewMode;
            if (ChangeSystemAreaCommand != null)
            {
                ChangeSystemAreaCommand.RaiseCanExecuteChanged();
            }
            if (ImageCollection != null)
            {
                ImageCollection.Refresh();
            }
        }

        /// <summary>
        /// Copies the tab's state back into the shared object ahead of a save.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null)
            {
                // When the picked system area equals the one loaded at construction, the loaded
                // value is written back. Example: loaded area A, the user picks B and then A
                // again; both ids are A, so PgrId is set to A.
                if (_previousSelectedSystemAreaId == _selectedSystemAreaId)
                {
                    SharedObject.PgrId = _previousSelectedSystemAreaId;
                }
                // The parent id is restored only when a non-blank parent was picked and it matches
                // the loaded one.
                if (!string.IsNullOrWhiteSpace(_parentPtrId) && _previousParentPtrId == _parentPtrId)
                {
                    SharedObject.PtrParentId = _previousParentPtrId;
                }
                // A null or empty alternative-number list leaves the entity's AlternateDetails
                // unchanged rather than clearing them.
                if (AlternativeNumberList != null && AlternativeNumberList.Any())
                {
                    SharedObject.Entity.AlternateDetails = AlternativeNumberList.Select(x => x.Entity).ToList();
                }
            }
        }

        /// <summary>
        /// Only commands already created through their properties are notified; a null backing
        /// field is skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addImageCommand != null)
            {
                _addImageCommand.RaiseCanExecuteChanged();
            }

            if (_editImageCommand != null)
            {
                _editImageCommand.RaiseCanExecuteChanged();
            }
            if (_deleteComponentImageCommand != null)
            {
                _deleteComponentImageCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Attachement and Links
        /// <summary>
        /// On first use, creates the attachments-and-links collection for this component, excluding
        /// the component library and machinery document categories. It then refreshes the
        /// collection on every call.
        /// </summary>
        private void RefreshAttachments()
        {
            if (AttachmentAndLinksCollection == null)
            {
                AttachmentAndLinksCollection = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = _componentId,
                    DocumentSubModule = SubModule.MarineComponentCategory,
                    Category = DocumentCategory.AttachmentLinksComponent,
                    ExcludeDctId = new System.Collections.Generic.List<string>() { EnumsHelper.GetKeyValue(DocumentCategoryType.ComponentLibrary), EnumsHelper.GetKeyValue(DocumentCategoryType.Machinery) },
                    EtxId = "GLAS00000199",
                    HasDocumentManagerLinking = true,
                    IsAuditLog = true,
                });
            }

            AttachmentAndLinksCollection.Refresh();
            // The refresh-complete callback is assigned, replacing any earlier one, and it leads
            // on to loading the image collection.
            AttachmentAndLinksCollection.OnRefreshComplete = OnAttachmentAndLinksCollectionRefreshComplete;     //Attachment refresh completed
            AttachmentAndLinksCollection.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        /// <summary>
        /// Property edits on attachments are reported only when the tab is not in view mode. The
        /// image collection is loaded after the attachments in either case.
        /// </summary>
        private void OnAttachmentAndLinksCollectionRefreshComplete()
        {
            if (AttachmentAndLinksCollection != null && !_isInViewMode)
            {
                AttachmentAndLinksCollection.OnPropertyValuesChanged += RaiseExternalChanges;
            }
            GetImageCollection();
        }
        #endregion

        #region Image Attachment
        /// <summary>
        /// Creates the image collection if needed, refreshes it and hooks OnRefreshComplete, which
        /// builds the file filters and shows the first image.
        /// </summary>
        private void GetImageCollection()
        {
            InitialiseImageCollection();
            if(ImageCollection != null)
            {
                ImageCollection.Refresh();
                ImageCollection.OnRefreshComplete += OnRefreshComplete;
                ImageCollection.OnDocumentCollectionChanged += RaiseExternalChanges;
            }
        }

        /// <summary>
        /// The image collection is limited by DctId to component library documents, tagged for
        /// component parameters and keyed by the component id as SourceId. It is created once and
        /// then reused.
        /// </summary>
        private void InitialiseImageCollection()
        {
            if (ImageCollection == null)
            {
                ImageCollection = new DocumentDetailCollectionViewModel(NavigationContext,
                     new AttachmentParameters
                     {
                        DocumentSubModule = SubModule.MarineComponentCategory,
                        Category = DocumentCategory.AttachmentLinksComponent,
                        SearchTag = DocumentTypeSearchTag.ComponentParameter,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ComponentLibrary),
                        EtxId = "GLAS00000199",
                        SourceId = _componentId
                    }
                    );
            }
        }

        /// <summary>
        /// Filters are built before the image download starts, so AddComponentImage and
        /// CanUploadFiles see the extension list from this load. The download task is not awaited.
        /// </summary>
        private void OnRefreshComplete()
        {
            GetImageFileFilters();
            Task task = OnComponentImageRefreshCompleteAsync();
        }

        private async Task OnComponentImageRefreshCompleteAsync()
        {

            // The first item of the collection is treated as the component image, and its
            // attachment and entity ids are kept for the editor. With no items, the picture is
            // cleared and the tab counts as having no image.
            if (ImageCollection != null && ImageCollection.Any())
            {
                _docAttachmentId = ImageCollection.FirstOrDefault().DatId;
                _componentImageEttId = ImageCollection.FirstOrDefault().EttId;
                await SetComponentImage(_componentImageEttId);
            }
            else
            {
                ComponentPicture = null;
                IsNewComponentImage = true;
            }

            // The edit and delete commands depend on ComponentPicture, so their state is refreshed
            // after it changes.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Downloads the stored image through the document service with a default, non-cancellable
        /// token. A cancelled or empty response leaves ComponentPicture unchanged.
        /// </summary>
        private async Task SetComponentImage(string ettId)
        {
            DownloadDocumentRequest request = new DownloadDocumentRequest
            {
                EttId = ettId,
                EtxId = "GLAS00000087"
            };
            CloudDocumentData cloudFileDetail = null;
            AddIsBusy();
            CancellationToken cancellationToken = default(CancellationToken);
            try
            {
                cloudFileDetail = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (cloudFileDetail != null)
            {
                // The file name is kept even when the byte stream is missing, so
                // EditComponentImage can still pass it on.
                _filePath = cloudFileDetail.FileName;
                if (cloudFileDetail.DocumentByteStream != null)
                {
                    ComponentPicture = SharedFunctions.GetImage(cloudFileDetail.DocumentByteStream);
                }
            }

            // Set whether or not the download returned data, because an image item exists in the
            // collection.
            IsNewComponentImage = false;
        }

        /// <summary>
        /// Opens a single-file dialog with the current filters. Only a confirmed, non-blank choice
        /// that passes CanUploadFiles opens the image editor, which receives ParentId = ID, the
        /// prefix of the tokens this tab listens on.
        /// </summary>
        private void AddComponentImage()
        {
            FileDialogParameters dialogParameters = GetDialogParameters(_imageFileFilters);

            VMService.DialogService.OpenFileDialog(dialogParameters, (bool? res, FileDialogParameters result) =>
            {
                if (res == true && !string.IsNullOrWhiteSpace(result.FileName))
                {
                    // CanUploadFiles returns the file name when the file is valid and null
                    // otherwise, so a non-blank result is the go-ahead. On failure it shows its
                    // own alert.
                    string validationResult = CanUploadFiles(result.FileName, _imageFileFilters);
                    if (!string.IsNullOrWhiteSpace(validationResult))
                    {
                        VMService.ModuleNavigationService.Common.NavigateImageEditorDialogView
                        (NavigationContext, new UploadImageParameter
                        {
                            FilePath = result.FileName,
                            SourceId = _componentId,
                            ComponentName = SharedObject != null ? SharedObject.ComponentName : null,
                            ParentId = ID,
                            MaxSizeAllowed = _componentImageMaxSize,
                            ImageCollection = ImageCollection,
                            EttId = _componentImageEttId,
                            DatId = _docAttachmentId,
                            SsmId = EnumsHelper.GetKeyValue(SubModule.MarineComponentCategory),
                            DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ComponentLibrary),
                            FileFilters = _imageFileFilters
                        });
                    }
                }
            });
        }


        /// <summary>
        /// Builds the dialog filter from the Image extension group of the collection's cloud
        /// extension details. It then narrows both extension lists to those image types.
        /// </summary>
        private void GetImageFileFilters()
        {
            List<CloudEntityExtensionDetail> cloudEntityExdentions = ImageCollection.CloudEntityExtensionDetails;
            // With no extension details nothing changes, and the previous or default filter stays
            // in use.
            if (cloudEntityExdentions != null && cloudEntityExdentions.Any())
            {
                IEnumerable<CloudEntityExtensionDetail> imageFilters = cloudEntityExdentions.Where(x => x.DetGroupName == "Image");
                if (imageFilters != null && imageFilters.Any())
                {
                    List<string> exts = new List<string>();
                    _imageFileFilters = string.Empty;
                    foreach (var filter in imageFilters)
                    {
                        exts.Add("*" + filter.DetExtension);
                        // Builds "name|*ext" pairs joined by '|', for example
                        // "JPEG|*.jpg|PNG|*.png|". The text is built up from an empty
                        // _imageFileFilters on each call.
                        _imageFileFilters = _imageFileFilters + filter.DetName + "|*" + filter.DetExtension + "|";
                    }
                    // Trim strips the final '|' left by the loop, and an All Files entry then
                    // joins every extension with ';'. Example: JPEG .jpg and PNG .png give
                    // JPEG|*.jpg|PNG|*.png|All Files|*.jpg;*.png.
                    _imageFileFilters = _imageFileFilters.Trim(new char[] { '|' });
                    if (exts != null && exts.Any())
                    {
                        _imageFileFilters = _imageFileFilters + "|All Files|" + string.Join(";", exts);
                    }
                }


                // Both the collection's parameters and the collection itself are reset to hold
                // only the Image-group entries; with no Image entries, both lists end up empty.
                if (ImageCollection != null && ImageCollection.Parameters != null)
                {
                    if (ImageCollection.Parameters.CloudEntityExtensionDetails == null)
                    {
                        ImageCollection.Parameters.CloudEntityExtensionDetails = new List<CloudEntityExtensionDetail>();
                    }
                    else
                    {
                        ImageCollection.Parameters.CloudEntityExtensionDetails.Clear();
                    }

                    // imageFilters is a deferred LINQ query over the collection's own list. It is
                    // evaluated here by AddRange, before that list is cleared below.
                    ImageCollection.Parameters.CloudEntityExtensionDetails.AddRange(imageFilters);

                    if (ImageCollection.CloudEntityExtensionDetails == null)
                    {
                        ImageCollection.CloudEntityExtensionDetails = new List<CloudEntityExtensionDetail>();
                    }
                    else
                    {
                        ImageCollection.CloudEntityExtensionDetails.Clear();
                    }
                    ImageCollection.CloudEntityExtensionDetails.AddRange(ImageCollection.Parameters.CloudEntityExtensionDetails);
                    ImageCollection.Parameters.FileFilter = _imageFileFilters;
                }
            }
        }

        /// <summary>
        /// Checks one file and returns it unchanged when it may be uploaded. Otherwise it returns
        /// null after showing all gathered errors in a single alert.
        /// </summary>
        public string CanUploadFiles(string file, string fileFilters)
        {
            FileDialogParameters parameters = GetDialogParameters(fileFilters);
            parameters.FileName = file;
            // A non-blank result means the file is in use. In that case the type and size checks
            // are skipped and that text becomes the error.
            string fileuseResult = parameters.IsFileinUse();
            double? fileMaxSize = null;
            List<CloudEntityExtensionDetail> cloudEntityDetails = null;
            if (ImageCollection != null && ImageCollection.Parameters!=null)
            {
                fileMaxSize = ImageCollection.Parameters.MaxAttachmentSizeInKb;
                cloudEntityDetails = ImageCollection.Parameters.CloudEntityExtensionDetails;
            }
           
            string error = "";
            List<string> exts = new List<string>();
            bool isValid = true;
            if (string.IsNullOrWhiteSpace(fileuseResult))
            {
                if (!parameters.ValidateSelectedFileForExtension())
                {
                    error = error + string.Format("File {0} is not a acceptable type!", file) + Environment.NewLine;
                    isValid = false;
                }

                // Size is converted from bytes to megabytes. Example: 3,145,728 bytes gives 3.0.
                double selectedFileSize = new System.IO.FileInfo(file).Length / 1048576.0;

                // The limit is MaxAttachmentSizeInKb converted to MB and rounded to two decimals,
                // so 5120 KB gives 5.0. Without that value, the global default is used.
                double uploadFileMaxSize = (fileMaxSize.HasValue) ? (Math.Round((double)fileMaxSize.Value / 1024.0, 2)) : VMService.ModuleService.GlobalSettings.DefaultAttachmentMaxSize;

                //Get max file upload size for some types.
                if (!fileMaxSize.HasValue && cloudEntityDetails != null)
                {
                    // Only when no KB limit is set, an entry whose extension matches the file's,
                    // compared case-insensitively, overrides the default with its CteMaxUploadSize
                    // in bytes. Example: 10,485,760 gives 10.0 MB.
                    if (cloudEntityDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower()))
                    {
                        CloudEntityExtensionDetail extensionType = cloudEntityDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower());
                        if (extensionType != null)
                        {
                            double uploadMaxsize = Math.Round(extensionType.CteMaxUploadSize / 1048576.0, 2);
                            uploadFileMaxSize = uploadMaxsize;
                        }
                    }
                }


                // A file over the limit fails, and so does an empty file. Any type error is kept
                // as well, so one alert can list several reasons.
                if (selectedFileSize > uploadFileMaxSize)
                {
                    error = error + string.Format("File '{0}' is greater than {1} MB!", file, uploadFileMaxSize) + Environment.NewLine;
                    isValid = false;
                }
                else if (selectedFileSize <= 0)
                {
                    error = error + string.Format("File {0} is a 0 byte file!", file) + Environment.NewLine;
                    isValid = false;
                }
            }
            else
            {
                error += fileuseResult;
                isValid = false;
            }

            if (!string.IsNullOrWhiteSpace(error))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, error.Trim());
            }

            if (isValid)
            {
                return file;
            }
            return null;
        }




        /// <summary>
        /// Blank filters fall back to the fixed JPEG/PNG/GIF filter, and the dialog allows only one
        /// file.
        /// </summary>
        private FileDialogParameters GetDialogParameters(string fileFilters)
        {
            FileDialogParameters parameters = new FileDialogParameters(true)
            {
                Filter = !string.IsNullOrWhiteSpace(fileFilters) ? fileFilters : "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png|All supported graphics (*.jpg;*.jpeg;*.png;*.gif)|*.jpg;*.jpeg;*.png;*.gif",
                Title = "Open",
                Multiselect = false
            };
            return parameters;
        }

        private bool CanEditComponentImage()
        {
            return (ComponentPicture != null);
        }
        /// <summary>
        /// Opens the editor on the current image, passing the existing picture and the stored
        /// attachment and entity ids so the editor works on the existing record.
        /// </summary>
        private void EditComponentImage()
        {
            VMService.ModuleNavigationService.Common.NavigateImageEditorDialogView
                   (NavigationContext, new UploadImageParameter
                   {
                       FilePath = _filePath,
                       SourceId = _componentId,
                       ComponentName = SharedObject != null ? SharedObject.ComponentName : null,
                       ParentId = ID,
                       MaxSizeAllowed = _componentImageMaxSize,
                       ImageCollection = ImageCollection,
                       EttId = _componentImageEttId,
                       DatId = _docAttachmentId,
                       Image = ComponentPicture,// Edit
                       SsmId = EnumsHelper.GetKeyValue(SubModule.MarineComponentCategory),
                       DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ComponentLibrary),
                       FileFilters = _imageFileFilters
                   });
        }

        /// <summary>
        /// Receives the collection sent on the RefreshItemsDetail token, and the first item without
        /// an EttId becomes the selected image item. A null or empty message is ignored.
        /// </summary>
        public void SetImageAttachment(DocumentDetailCollectionViewModel items)
        {
            if (items != null && items.Any())
            {
                DocumentDetailViewModel image = items.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.EttId));
                if(image != null)
                {
                    ImageCollection.SelectedItem = image;
                }
                RaiseExternalChanges();
                RaiseCommandChanges();
            }
        }

        private bool CanDeleteComponentImage()
        {
            return ((ImageCollection != null) && (ImageCollection.Any()) && (ImageCollection.SelectedItem != null) && (ComponentPicture != null));
        }
        /// <summary>
        /// Asks for confirmation first. Only an explicit yes marks the image for deletion; a no or
        /// a dismissed dialog does nothing.
        /// </summary>
        private void DeleteComponentImage()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete selected item?", (bool? obj) =>
            {
                if (obj.GetValueOrDefault())
                {
                    MarkImageDelete();
                }
            });
        }

        /// <summary>
        /// Reached only after CanDeleteComponentImage saw a selected item. That item is flagged as
        /// deleted rather than removed from the collection, and the tab is marked dirty.
        /// </summary>
        private void MarkImageDelete()
        {
            ImageCollection.SelectedItem.IsDeleted = true;
            ComponentPicture = null;
            IsNewComponentImage = true;
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Receives a local file name on the RefreshImageDetail token and loads the picture
        /// directly from disk. _filePath is updated so a later edit opens the same file, and blank
        /// names are ignored.
        /// </summary>
        private void RefreshComponentImageDetail(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                ComponentPicture = new BitmapImage(new Uri(fileName));
                _filePath = fileName;

                AddIsDirty();
                RaiseExternalChanges();
                RaiseCommandChanges();
            }
        }
        #endregion

        /// <summary>
        /// Unregisters the three messages from the constructor, detaches the handlers added during
        /// loading, cleans up the owned view models including the shared object, and drops the
        /// commands. Base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, ID, SetSelectedSystemAreaDetails);
            Messenger.Default.Unregister<string>(this, ID + "RefreshImageDetail", RefreshComponentImageDetail);
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, ID + "RefreshItemsDetail", SetImageAttachment);
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (ModelLookup != null)
            {
                ModelLookup.Cleanup();
                ModelLookup = null;
            }
            if (ComponentPicture != null)
            {
                ComponentPicture = null;
            }

            if (ImageCollection != null)
            {
                // Handlers are detached before Cleanup so the collection no longer calls back into
                // this tab.
                ImageCollection.OnDocumentCollectionChanged -= RaiseExternalChanges;
                ImageCollection.OnRefreshComplete -= OnRefreshComplete;
                ImageCollection.OnPropertyValuesChanged -= RaiseExternalChanges;
                ImageCollection.Cleanup();
                ImageCollection = null;
            }


            if (AlternativeNumberList != null)
            {
                AlternativeNumberList.OnValueChanged -= RaiseExternalChanges;
                AlternativeNumberList.Cleanup();
                AlternativeNumberList = null;
            }

            if (_attachmentAndLinksCollection != null)
            {
                _attachmentAndLinksCollection.OnDocumentCollectionChanged -= RaiseExternalChanges;
                _attachmentAndLinksCollection.OnRefreshComplete -= OnAttachmentAndLinksCollectionRefreshComplete;
                _attachmentAndLinksCollection.OnPropertyValuesChanged -= RaiseExternalChanges;
                _attachmentAndLinksCollection.Cleanup();
                _attachmentAndLinksCollection = null;
            }


            if (_addImageCommand != null)
            {
                _addImageCommand = null;
            }
            if (_editImageCommand != null)
            {
                _editImageCommand = null;
            }
            _deleteComponentImageCommand = null;

            base.Cleanup();
        }
    }

}
