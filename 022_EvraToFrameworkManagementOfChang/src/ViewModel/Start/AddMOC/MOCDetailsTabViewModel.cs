/*
 * Edits the details of a management-of-change record: its type and category, next review date,
 * affected areas, required approvals, mapped components and attachments. It also has a reschedule
 * mode, set by the constructor flag, where it lists associated work orders that share one next due
 * date. The constructor stores the incoming ids and registers for component lists sent through the
 * messenger. InitialiseAsync and Refresh then load lookups, client details, component data and
 * jobs into bindable properties. The owning view-model calls SetSave, SetAssociatedJobsSave and
 * SaveDocuments to collect the edits into the record, and it learns of every change through
 * ExternalChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Diagrams.Core;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using CompanyDetails = EvraTo.Framework.Common.Model.Marine.Common.CompanyDetails;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    /// Tab view-model for the record's details. ManagementOfChangeDetail is the record being
    /// edited, and most handlers in this class write into it or into its ComponentList.
    /// </summary>
    public class MOCDetailsTabViewModel : TabItemViewModel
    {
        #region Public Properties

        /// <summary>
        /// Callback to the owner, raised after component, selection, attachment or command-state
        /// changes so the owner can re-evaluate its own state. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Receives the combined off-hire, impact, site type and priority lookups built in
        /// SetLookupValuesForComponentTab. It is only called when the owner has assigned it.
        /// </summary>
        public Action<List<MOCAttributeLookup>> SetLookupsForComponentTab;

        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Set to true at the start of GetLookups and read in OnSelectedTypeChanged. It keeps the
        /// first type selection after a lookup load from clearing a loaded next review date, and it
        /// is reset to false after every type change.
        /// </summary>
        private bool _isInitialized;
        private string _previousModId;
        /// <summary>
        /// Category lookups for the two type identifiers, filled in GetLookups. SetCategoryList
        /// copies one of them into CategoryList when a type is chosen.
        /// </summary>
        private List<Lookup> _temporaryList;
        private List<Lookup> _permanentList;
        /// <summary>
        /// Reschedule request passed to the constructor. When it is present, its work order and
        /// component ids replace the separately passed ones, and RefreshAsync uses it to prefill
        /// the record.
        /// </summary>
        private RescheduleWorkOrderViaMocDetail _rescheduleViaMocDetail;
        /// <summary>
        /// Top parent of _componentId, filled by GetTopParentComponent.
        /// GetAssociatedJobsToRescheduleViaMoc sends it as the request PtrId and skips the call
        /// while it is blank.
        /// </summary>
        private string _parentComponentId;
        private string _workOrderId;
        /// <summary>
        /// Work orders chosen before this tab opened. They are preselected in the jobs list, and if
        /// they are later deselected on an existing record GetAssociatedJobs sends them back
        /// flagged as deleted.
        /// </summary>
        private List<string> _selectedWorkOrderIds;
        private string _componentId;
        private string _systemAreaId;
        /// <summary>
        /// Edit mode and send-to-office flags, copied from the ManagementOfChangeParameter received
        /// in Refresh.
        /// </summary>
        private bool _isInEditMode;
        private bool _sendToOffice;
        private string _vesId;
        private string _vesName;
        private RelayCommand _affectedAreasCommand;
        private RelayCommand _approvalRequiredCommand;
        private RelayCommand _mapComponentCommand;
        private RelayCommand<HierarchyExplorerMappingDetailViewModel> _removeComponentCommand;
        private RelayCommand _navigateComponentDetailCommand;

        #region Bindings

        private DateTime? _nextReviewDate;
        private List<Lookup> _categoryList;
        private bool _isNextReviewDateEnabled;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private List<Lookup> _typeList;
        private Lookup _selectedType;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _approvalRequiredList;
        private bool _isPostponeWorkOrderViaMoc;
        private CompanyDetails _clientDetails;
        private List<MOCAttributeLookup> _priorityList;
        private List<MOCAttributeLookup> _siteTypeList;
        private List<MOCAttributeLookup> _offHirePeriodList;
        private List<MOCAttributeLookup> _impactList;
        private DocumentDetailCollectionViewModel _attachments;
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private string _vesselCurrency;
        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
        private DateTime? _nextDueDate;
        private ComponentSearchResponseViewModel _componentDetails;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;

        #endregion Bindings

        #endregion Private Fields

        #region Public Commands

        /// <summary>
        /// Lazily created, like the other commands, so each property returns the same RelayCommand
        /// instance until Cleanup clears the field. CanAffectedAreas always returns true, so this
        /// command is always enabled.
        /// </summary>
        public RelayCommand AffectedAreasCommand
        {
            get { return _affectedAreasCommand ?? (_affectedAreasCommand = new RelayCommand(AffectedAreas, CanAffectedAreas)); }
        }

        public RelayCommand ApprovalRequiredCommand
        {
            get { return _approvalRequiredCommand ?? (_approvalRequiredCommand = new RelayCommand(SelectApprovalRequired, CanSelectApprovalRequired)); }
        }

        public RelayCommand MapComponentCommand
        {
            get { return _mapComponentCommand ?? (_mapComponentCommand = new RelayCommand(NavigateToHierarchyExplorer)); }
        }

        /// <summary>
        /// Takes the component row as its parameter. It is enabled only when a non-null row is
        /// passed.
        /// </summary>
        public RelayCommand<HierarchyExplorerMappingDetailViewModel> RemoveComponentCommand
        {
            get { return _removeComponentCommand ?? (_removeComponentCommand = new RelayCommand<HierarchyExplorerMappingDetailViewModel>(RemoveComponent, CanRemoveComponent)); }
        }

        public RelayCommand NavigateComponentDetailCommand
        {
            get { return _navigateComponentDetailCommand ?? (_navigateComponentDetailCommand = new RelayCommand(NavigateComponentDetail)); }
        }

        #endregion Public Commands

        #region Bindings Backing Properties

        /// <summary>
        /// Gets or sets the next review date, Irropespective of status. It will reflect displayed date value.
        /// </summary>
        public DateTime? NextReviewDate
        {
            // Reflects the date shown on screen. The setter pushes every real change into
            // ManagementOfChangeDetail.NextReviewDate through OnNextReviewDateChanged.
            get { return _nextReviewDate; }
            set
            {
                if (Set(() => NextReviewDate, ref _nextReviewDate, value))
                {
                    OnNextReviewDateChanged();
                }
            }
        }

        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        public bool IsNextReviewDateEnabled
        {
            get { return _isNextReviewDateEnabled; }
            set { Set(() => IsNextReviewDateEnabled, ref _isNextReviewDateEnabled, value); }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get { return _affectedAreaList; }
            set { Set(() => AffectedAreaList, ref _affectedAreaList, value); }
        }

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        public List<Lookup> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        public Lookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                // Set returns false when the value is unchanged, so the category list and the
                // review-date rules are recomputed only on a real change.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ApprovalRequiredList
        {
            get { return _approvalRequiredList; }
            set { Set(() => ApprovalRequiredList, ref _approvalRequiredList, value); }
        }

        public bool IsPostponeWorkOrderViaMoc
        {
            get { return _isPostponeWorkOrderViaMoc; }
            set { Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value); }
        }

        public CompanyDetails ClientDetails
        {
            get { return _clientDetails; }
            set { Set(() => ClientDetails, ref _clientDetails, value); }
        }

        public List<MOCAttributeLookup> PriorityList
        {
            get { return _priorityList; }
            set { Set(() => PriorityList, ref _priorityList, value); }
        }

        public List<MOCAttributeLookup> SiteTypeList
        {
            get { return _siteTypeList; }
            set { Set(() => SiteTypeList, ref _siteTypeList, value); }
        }

        public List<MOCAttributeLookup> OffHirePeriodList
        {
            get { return _offHirePeriodList; }
            set { Set(() => OffHirePeriodList, ref _offHirePeriodList, value); }
        }

        public List<MOCAttributeLookup> ImpactList
        {
            get { return _impactList; }
            set { Set(() => ImpactList, ref _impactList, value); }
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        public HierarchyExplorerMappingDetailViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                // Changing the selected row re-evaluates the commands so that their enabled state
                // follows the new selection.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }

        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return _associatedJobsToReschedule; }
            set { Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value); }
        }

        public DateTime? NextDueDate
        {
            get { return _nextDueDate; }
            set
            {
                // A real change marks the tab dirty, copies the date to every selected associated
                // job, and refreshes command state and the owner.
                if (Set(() => NextDueDate, ref _nextDueDate, value))
                {
                    AddIsDirty();
                    OnNextDueDateChanged();
                    RaiseCommandChanges();
                }
            }
        }

        public ComponentSearchResponseViewModel ComponentDetails
        {
            get { return _componentDetails; }
            set { Set(() => ComponentDetails, ref _componentDetails, value); }
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get { return _componentHierarchy; }
            set { Set(() => ComponentHierarchy, ref _componentHierarchy, value); }
        }

        #endregion Bindings Backing Properties

        #region Constructors

        public MOCDetailsTabViewModel(INavigationContext context, ManagementOfChangeDetailViewModel managementOfChangeDetail, bool isPostponeWorkOrderViaMoc, string vesName = null, string vesselId = null,
            RescheduleWorkOrderViaMocDetail rescheduleViaMocDetail = null, string componentId = null, string systemAreaId = null, string workOrderId = null, List<string> selectedWorkOrderIds = null)
            : base(context, "DETAILS", true, true)
        {
            // The messenger token is this tab's ID followed by the description of
            // HierarchySelection.ManagementOfChange. NavigateToHierarchyExplorer passes the same
            // ID and selection, so lists sent back under that token reach RecieveObject.
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.ManagementOfChange), RecieveObject);
            // Must be assigned before CreateValidations, which reads the backing field to choose
            // between the next-review-date rule and the next-due-date rule.
            IsPostponeWorkOrderViaMoc = isPostponeWorkOrderViaMoc;
            CreateValidations();
                this.ManagementOfChangeDetail = managementOfChangeDetail;
            // Written to the backing field rather than through the setter, so the loaded value is
            // not immediately copied back into the record. The explicit RaisePropertyChanged then
            // updates the binding.
            _nextReviewDate = ManagementOfChangeDetail.NextReviewDate;
            RaisePropertyChanged(() => NextReviewDate);
            _vesId = vesselId;
            _vesName = vesName;
            _componentId = componentId;
            _systemAreaId = systemAreaId;
            _workOrderId = workOrderId;
            _selectedWorkOrderIds = selectedWorkOrderIds;
            _rescheduleViaMocDetail = rescheduleViaMocDetail;
            // In reschedule mode the request's own work order and component take precedence over
            // the optional workOrderId and componentId arguments.
            if (_rescheduleViaMocDetail != null)
            {
                _workOrderId = _rescheduleViaMocDetail.WorkOrderId;
                _componentId = _rescheduleViaMocDetail.ComponentId;
            }
        }

        /// <summary>
        /// Parameterless constructor that uses a design navigation context. It stores no record, so
        /// code paths that read ManagementOfChangeDetail depend on it being set later.
        /// </summary>
        public MOCDetailsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true, true)
        {
        }
        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Initializes this view-model by initiating backing request processes.
        /// Implements Abstract <see cref="TabItemViewModel"/>.InitialiseAsync().
        /// There will be no call to this method incase of "Savve and Close" but when used will allow data querying
        /// during <see cref="Refresh"/>
        /// </summary>
        /// <returns> The Task. </returns>
        public override async Task InitialiseAsync()
        {
            // Lookups and client details load concurrently with one shared cancellation token.
            // Each call swallows cancellation, so a cancelled token leaves the lists unset instead
            // of faulting this task.
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(GetLookups(token), GetClientDetailsAsync(token));
        }

        /// <summary>
        /// Details tab view-model initialiser.
        /// </summary>
        /// <param name="parameter"> The view mode parameter passed by navigation. </param>
        public override void Refresh(object parameter)
        {
            // Only a ManagementOfChangeParameter triggers a refresh. Any other parameter is
            // ignored, and base.Refresh is not called either.
            if (parameter is ManagementOfChangeParameter)
            {
                _isInEditMode = ((ManagementOfChangeParameter)parameter).IsInEditMode;
                _sendToOffice = ((ManagementOfChangeParameter)parameter).SendToOffice;
                // RefreshAsync is started but not awaited, so base.Refresh runs while the lookups
                // and service calls may still be in progress.
                var b = this.RefreshAsync();
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Refresh all the data and perform initializations.
        /// </summary>
        /// <returns> Returns comfirmation when the background refresh is complete. </returns>
        private async Task RefreshAsync()
        {
            var token = GetCurrentCancellationToken();
            if (ManagementOfChangeDetail != null)
            {
                // In reschedule mode the lookups are not reloaded here; InitialiseAsync loads
                // them. In normal mode they are fetched again on every refresh.
                if(IsPostponeWorkOrderViaMoc)
                {
                    if(_rescheduleViaMocDetail != null)
                    {
                        SetRescheduleViaMocDetailInMoc();
                        // The header of the rescheduled component is fetched only when a component
                        // list exists and lacks that PtrId. SetRescheduleViaMocDetailInMoc may
                        // already have added the component from the associated jobs.
                        if (ManagementOfChangeDetail.ComponentList != null && !ManagementOfChangeDetail.ComponentList.Any(x=> x.PtrId == _rescheduleViaMocDetail.ComponentId))
                        {
                            await GetRescheduleWorkOrderComponentDetail(_rescheduleViaMocDetail.ComponentId);
                        }
                    }
                }
                else
                {
                    await Task.WhenAll(GetLookups(token), GetClientDetailsAsync(token));
                }
                // The type is restored only when the stored identifier exists in TypeList. The
                // setter then fills CategoryList and the review-date enablement through
                // OnSelectedTypeChanged. If lookups have not loaded yet, no type is selected.
                if (!string.IsNullOrWhiteSpace(ManagementOfChangeDetail.MoaIdType) && TypeList != null && TypeList.Any(type => type.Identifier == ManagementOfChangeDetail.MoaIdType))
                {
                    SelectedType = TypeList.Where(type => type.Identifier == ManagementOfChangeDetail.MoaIdType).FirstOrDefault();
                }
                // Records the clean starting point of the record before the change subscription
                // below, so edits made from here on count as changes.
                ManagementOfChangeDetail.SetStartMarkDirty();
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }
            if (IsPostponeWorkOrderViaMoc)
            {
                // The top parent, component header and hierarchy load together. The jobs call must
                // wait for them because it reads _parentComponentId, which GetTopParentComponent
                // sets.
                await Task.WhenAll(GetTopParentComponent(token), GetComponentDetails(token), GetComponentHierarchy(token));
                await GetAssociatedJobsToRescheduleViaMoc(token);
            }
            else 
            {
                // Attachments are only set up outside reschedule mode, so SaveDocuments uploads
                // nothing in that mode unless Attachments was created earlier.
                InitializeAttachments();
            }
        }

        /// <summary>
        /// Event listner for property chaged to raise command changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            // Any property change on the record refreshes command state and, through
            // RaiseCommandChanges, notifies the owner.
            RaiseCommandChanges();
        }

        private async Task GetRescheduleWorkOrderComponentDetail(string componentId)
        {
            ComponentSearchResponse componentDetail = null;
            try
            {
               // A blank id skips the service call, and componentDetail stays null, so nothing is
               // added.
               if(!string.IsNullOrWhiteSpace(componentId)) 
               {
                    // This call uses CancellationToken.None, so it cannot be cancelled by the
                    // tab's current token.
                    componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(componentId, System.Threading.CancellationToken.None);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (componentDetail != null)
            {
                // Appends the component as a new mapping row built from the header response.
                // SystemAreaId becomes PgrId, and the row has no HemId, so removing it later takes
                // it out of the list instead of flagging it as deleted.
                ManagementOfChangeDetail.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(new HierarchyExplorerMappingDetail()
                {
                    PtrId = componentDetail.ComponentId,
                    ComponentName = componentDetail.ComponentName,
                    Position = componentDetail.ComponentPosition,
                    Maker = componentDetail.MakerName,
                    Model = componentDetail.Model,
                    ClassCode = componentDetail.ComponentClassCode,
                    PgrId = componentDetail.SystemAreaId
                }, NavigationContext));
                ManagementOfChangeDetail.SetComponentListCount();
                // Overwrites the object and details text set in SetRescheduleViaMocDetailInMoc,
                // appending the component name in brackets after the work order name.
                ManagementOfChangeDetail.ObjectOfChange = ManagementOfChangeDetail.DetailsOfChange = "Reschedule Work Order : " + _rescheduleViaMocDetail.WorkOrderName + " (" + componentDetail.ComponentName + ")";
            }
        }

        private void SetRescheduleViaMocDetailInMoc()
        {
            if(_rescheduleViaMocDetail != null)
            {
                // Prefills the record from the reschedule request. With a next due date of day D
                // at 00:00, the proposed start becomes D 00:00 and the estimated end becomes D+1
                // 00:00. Without a due date, both dates are left as they were.
                ManagementOfChangeDetail.NameOfChange = _rescheduleViaMocDetail.WorkOrderName;
                if(_rescheduleViaMocDetail.NextDueDate.HasValue)
                {
                    ManagementOfChangeDetail.ProposedStartDateTime = _rescheduleViaMocDetail.NextDueDate;
                    ManagementOfChangeDetail.EstimatedEndDateTime = _rescheduleViaMocDetail.NextDueDate.Value.AddDays(1);
                }
                // The type is forced to the temporary enum value and the category to a fixed
                // identifier, whatever the record held before.
                ManagementOfChangeDetail.MoaIdType = EnumsHelper.GetKeyValue(MOCType.Temporary);
                ManagementOfChangeDetail.CategoryId = "GLAS00000183";
                // Both branches set the same object and details text. Only a non-blank reason is
                // copied; a blank reason leaves the record's existing reason untouched.
                if (!string.IsNullOrWhiteSpace(_rescheduleViaMocDetail.ReasonForChange))
                {
                    ManagementOfChangeDetail.ReasonForChange = _rescheduleViaMocDetail.ReasonForChange;
                    ManagementOfChangeDetail.ObjectOfChange = ManagementOfChangeDetail.DetailsOfChange = "Reschedule Work Order : " + _rescheduleViaMocDetail.WorkOrderName;
                }
                else
                {
                    ManagementOfChangeDetail.ObjectOfChange = ManagementOfChangeDetail.DetailsOfChange = "Reschedule Work Order : " + _rescheduleViaMocDetail.WorkOrderName;
                }
                if (_rescheduleViaMocDetail.AssociatedJobsToReschedule != null && _rescheduleViaMocDetail.AssociatedJobsToReschedule.Any())
                {
                    if (ManagementOfChangeDetail.ComponentList == null)
                    {
                        ManagementOfChangeDetail.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
                    }
                    // Adds one component per distinct component id among the associated jobs. Each
                    // added row rewrites the object text, so the last new component wins. For
                    // example, jobs on components A, A and B add A and then B, and the text ends
                    // with "(B)".
                    _rescheduleViaMocDetail.AssociatedJobsToReschedule.ForEach(selectedWorkOrder =>
                    {
                        if (!ManagementOfChangeDetail.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId))
                        {
                            ManagementOfChangeDetail.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(new HierarchyExplorerMappingDetail()
                            {
                                PtrId = selectedWorkOrder.ComponentId,
                                PgrId = selectedWorkOrder.SystemAreaId,
                                ComponentName = selectedWorkOrder.ComponentName,
                                Position = selectedWorkOrder.ComponentPosition,
                                Maker = selectedWorkOrder.ComponentMaker,
                                Model = selectedWorkOrder.ComponentModel,
                                ClassCode = selectedWorkOrder.ComponentClassCode
                            }, NavigationContext));
                            ManagementOfChangeDetail.SetComponentListCount();
                            ManagementOfChangeDetail.ObjectOfChange = ManagementOfChangeDetail.DetailsOfChange = "Reschedule Work Order : " + _rescheduleViaMocDetail.WorkOrderName + " (" + selectedWorkOrder.ComponentName + ")";
                        }
                    });
                }
            }
        }
        /// <summary>
        /// The attachment collection is created once and reused on later refreshes. Each call
        /// points it at the record's current ModId and VesselId and then reloads it.
        /// </summary>
        private void InitializeAttachments()
        {
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.ManagementOfChange,
                    Category = DocumentCategory.ManagementOfChange,
                    IsFinalSave = false,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ManagementOfChange),
                    EtxId = "GLAS00000090"
                });
            }
            if(_managementOfChangeDetail != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = _managementOfChangeDetail.ModId;
                Attachments.Parameters.VesselId = _managementOfChangeDetail.VesselId;
            }
            Attachments.Refresh();
            // Attachment changes then refresh command state and notify the owner. Cleanup removes
            // this handler.
            Attachments.OnDocumentCollectionChanged += RaiseCommandChanges;
           
        }

        /// <summary>
        /// Parameterless overload that only forwards to the owner's callback when one is assigned.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Invoke all the recieve methods when object is recieved and make sure that the object is of the correct type
        /// </summary>
        /// <param name="recievedObject"></param>
        private void RecieveObject(object recievedObject)
        {
            // Messenger payloads of any other type are ignored.
            if (recievedObject is List<HierarchyExplorerMappingDetailViewModel>)
            {
                AddNewComponentList(recievedObject as List<HierarchyExplorerMappingDetailViewModel>);
            }
        }

        /// <summary>
        /// Used to copy the component list selected in the hit to the ManagementOfChangeDetail Model
        /// </summary>
        /// <param name="newComponentList"></param>
        private void AddNewComponentList(List<HierarchyExplorerMappingDetailViewModel> newComponentList)
        {
            if (ManagementOfChangeDetail.ComponentList == null)
            {
                ManagementOfChangeDetail.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
            }
            // Only components whose PtrId is not already listed are added. A component that is
            // listed but flagged as deleted therefore stays deleted when it is picked again in the
            // explorer.
            ManagementOfChangeDetail.ComponentList.AddRange(newComponentList.Where(x => !_managementOfChangeDetail.ComponentList.Select(y => y.PtrId).Contains(x.PtrId)));
            ManagementOfChangeDetail.SetComponentListCount();
            AddIsDirty();
            RaiseExternalChanges();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Forms the Wrapper Model to be saved. Must be called from Save Action and not to be called by executing <see cref="Save()"/>
        /// </summary>
        public void SetSave()
        {
            // Builds the record's save payload from the tab state. Affected areas and approvals
            // are sent as a diff against the attributes loaded with the record, and new components
            // are appended to the mapping list.
            if (_managementOfChangeDetail.Entity.HierarchyExplorerMapping == null)
            {
                _managementOfChangeDetail.Entity.HierarchyExplorerMapping = new List<HierarchyExplorerMappingDetail>();
            }
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
            {
                // The loaded attributes are kept here because AttributeDetail is replaced with an
                // empty list, and the loops below compare against this snapshot.
                List<MOCAttributeDetail> exsitingAttributes = _managementOfChangeDetail.Entity.AttributeDetail;
                _managementOfChangeDetail.Entity.AttributeDetail = new List<MOCAttributeDetail>();
                #region Affected areas

                if (_affectedAreaList != null && _affectedAreaList.Any())
                {
                    foreach (var affectedArea in _affectedAreaList)
                    {
                        MOCAttributeDetail existing = null;
                        if (exsitingAttributes != null && exsitingAttributes.Any())
                        {
                            // Matching is by TextValue only, across all loaded attributes,
                            // whatever their attribute kind.
                            existing = exsitingAttributes.FirstOrDefault(s => s.TextValue == affectedArea.Entity.Identifier);
                        }

                        // Only changed rows produce a record. A newly ticked area with no stored
                        // match is sent as new (MsaId null, IsDeleted false). A cleared area with
                        // a stored match is sent with that MsaId and IsDeleted true. Rows that are
                        // ticked and stored, or cleared and not stored, send nothing.
                        if ((!affectedArea.IsSelected && existing != null) || (affectedArea.IsSelected && existing == null))
                        {
                            MOCAttributeDetail attributeSave = new MOCAttributeDetail()
                            {
                                TextValue = affectedArea.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.AffectedAreas),
                                MsaId = existing != null ? existing.MsaId : null,
                                IsDeleted = !affectedArea.IsSelected
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(attributeSave);
                        }
                    }
                }

                #endregion Affected areas

                #region Approval Required

                if (_approvalRequiredList != null && _approvalRequiredList.Any())
                {
                    foreach (var approval in _approvalRequiredList)
                    {
                        MOCAttributeDetail existing = null;
                        if (exsitingAttributes != null && exsitingAttributes.Any())
                        {
                            existing = exsitingAttributes.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        }

                        // Same diff as for affected areas, with the approval attribute kind: only
                        // selections that differ from the loaded attributes are sent.
                        if ((!approval.IsSelected && existing != null) || (approval.IsSelected && existing == null))
                        {
                            MOCAttributeDetail attributeSave = new MOCAttributeDetail()
                            {
                                TextValue = approval.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.ApprovalRequired),
                                MsaId = existing != null ? existing.MsaId : null,
                                IsDeleted = !approval.IsSelected
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(attributeSave);
                        }
                    }
                }

                #endregion Approval Required

                #region components

                // A copy of the mapping list taken before new components are appended, so the
                // lookups below only find components that were already on the record.
                var savedComponents = _managementOfChangeDetail.Entity.HierarchyExplorerMapping.ToList();


                if (_managementOfChangeDetail.ComponentList != null && _managementOfChangeDetail.ComponentList.Any())
                {
                    foreach (var component in _managementOfChangeDetail.ComponentList)
                    {
                        // Components already mapped only carry over their IsDeleted flag, which is
                        // how a soft removal reaches the save. Components not yet mapped have
                        // their entity appended as a new mapping.
                        if (savedComponents.Any(savedComponent => savedComponent.PtrId == component.PtrId))
                        {
                            var deletedComponent = savedComponents.FirstOrDefault(savedComponent => savedComponent.PtrId == component.PtrId);
                            if (deletedComponent != null)
                            {
                                deletedComponent.IsDeleted = component.IsDeleted;
                            }
                        }
                        else
                        {
                            _managementOfChangeDetail.Entity.HierarchyExplorerMapping.Add(component.Entity);
                        }
                    }
                }
                #endregion Components
            }
        }
        private void SetSelectedColumnsNumber()
        {
            if (_affectedAreaList != null)
            {
                // Recomputes the badge count from the current ticks. For example, three areas with
                // two ticked give a count of 2.
                AffectedAreaList.SelectedItemCount = AffectedAreaList.Where(x => x.IsSelected).Count();
            }


        }
        private void SetSelectedApprovalRequiredNumber()
        {
            if (_approvalRequiredList != null)
            {
                ApprovalRequiredList.SelectedItemCount = ApprovalRequiredList.Where(x => x.IsSelected).Count();
            }
        }

        #region Bindings Event Handlers

        /// <summary>
        /// Runs whenever SelectedType really changes: it picks the category list, enables or
        /// disables the review date, and writes the temporary flag and type id into the record.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            SetCategoryList();
            SetNextDateEnability();
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.IsTemporaryNullable = _selectedType != null && _selectedType.Identifier == "GLAS00000060";  // MOC Type Temporary 
                _managementOfChangeDetail.MoaIdType = _selectedType != null ? _selectedType.Identifier : null;
                // Clears the review date when the new type does not allow one. The first change
                // after GetLookups is skipped because _isInitialized is still true, so a date
                // loaded with the record survives the initial type restore.
                if (!_isNextReviewDateEnabled && !_isInitialized)
                {
                    NextReviewDate = null;
                }
            }
            _isInitialized = false;
        }

        #endregion Bindings Event Handlers
        /// <summary>
        /// This is used to set lookup values of PriorityList, SiteTypeList, OffHireList
        /// This method has to be called from mainVm to set lookup property in componentTabVM
        /// </summary>
        public void SetLookupValuesForComponentTab()
        {
            // Does nothing unless the owner has assigned the callback. The lists are concatenated
            // in the fixed order off-hire, impact, site type, priority, and any null or empty list
            // is skipped.
            if (SetLookupsForComponentTab != null)
            {
                var lookups = new List<MOCAttributeLookup>();
                if (OffHirePeriodList != null && OffHirePeriodList.Any())
                {
                    lookups.AddRange(OffHirePeriodList);
                }
                if (ImpactList != null && ImpactList.Any())
                {
                    lookups.AddRange(ImpactList);
                }
                if (SiteTypeList != null && SiteTypeList.Any())
                {
                    lookups.AddRange(SiteTypeList);
                }
                if (PriorityList != null && PriorityList.Any())
                {
                    lookups.AddRange(PriorityList);
                }
                SetLookupsForComponentTab(lookups);
            }
        }

        #region Service Callbacks

        /// <summary>
        /// Invokes service call to retrieve data and assigns to binding properties.
        /// This does not make any service calls to generate the service response for entire MOC details.
        /// The service call to get entire detail list is called from the parent viewmodel.
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            // Marks the next type change as part of initialisation. It is set before the lookups
            // arrive, so it also covers the SelectedType assignment made later in RefreshAsync.
            _isInitialized = true;
            var lookupCodes = new List<MOCAttributeLookupType>()
            {
                MOCAttributeLookupType.AffectedAreas,
                MOCAttributeLookupType.Type,
                MOCAttributeLookupType.ApprovalRequired,
                MOCAttributeLookupType.OffHirePeriodType,
                MOCAttributeLookupType.ImpactType,
                MOCAttributeLookupType.SiteType,
                MOCAttributeLookupType.PriorityType,
            };

            List<MOCAttributeLookup> result = null;
            AddIsBusy();
            try
            {
                // One request fetches all seven lookup kinds. The result is then split by
                // MoaLookupCode below.
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException){}
            finally
            {
                RemoveIsBusy();
            }
            // On a cancelled or empty response every list keeps its previous value. Otherwise all
            // the lists, including TypeList and the two category sources, are rebuilt from
            // scratch.
            if (result != null && result.Any())
            {
                AffectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                ApprovalRequiredList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                _temporaryList = new List<Lookup>();
                _permanentList = new List<Lookup>();
                TypeList = new List<Lookup>();
                OffHirePeriodList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.OffHirePeriodType)).ToList();
                ImpactList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.ImpactType)).ToList();
                SiteTypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.SiteType)).ToList();
                PriorityList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.PriorityType)).ToList();
                result
                    .Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.AffectedAreas))
                    .ForEach(item => AffectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                    {
                        Entity = new Lookup()
                        {
                            Description = item.MoaName,
                            Identifier = item.MoaId,
                            LongDescription = item.MoaDescription,
                            LookupCode = item.MoaLookupCode
                        }
                    }));
                result
                    .Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.ApprovalRequired))
                    .ForEach(item => ApprovalRequiredList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                    {
                        Entity = new Lookup()
                        {
                            Description = item.MoaName,
                            Identifier = item.MoaId,
                            LongDescription = item.MoaDescription,
                            LookupCode = item.MoaLookupCode
                        }
                    }));
                // Ticks every area and approval whose identifier equals the TextValue of a saved
                // attribute, so the dropdowns show the stored selection. SetSave later diffs
                // against these same attributes.
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Entity != null && ManagementOfChangeDetail.Entity.AttributeDetail != null && ManagementOfChangeDetail.Entity.AttributeDetail.Any())
                {
                    ManagementOfChangeDetail.Entity.AttributeDetail.ForEach(x =>
                    {
                        if (AffectedAreaList != null && AffectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            AffectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => selectedArea.IsSelected = true);
                        }
                        if (ApprovalRequiredList != null && ApprovalRequiredList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            ApprovalRequiredList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => selectedArea.IsSelected = true);
                        }
                    });
                }
                // In reschedule mode one fixed affected area is ticked if it is present and not
                // already ticked, so a new reschedule record always carries it.
                if(_isPostponeWorkOrderViaMoc && AffectedAreaList.Any(x=> x.Entity.Identifier == "GLAS00000035" && !x.IsSelected)) //Others
                {
                    AffectedAreaList.FirstOrDefault(x => x.Entity.Identifier == "GLAS00000035").IsSelected = true; // others
                }
                SetSelectedColumnsNumber();
                SetSelectedApprovalRequiredNumber();
                // TypeList takes only top-level items (no parent) of the type lookup kind.
                result
                    .Where(item => item.MoaParentId == null && item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.Type))
                    .ForEach(item => TypeList.Add(new Lookup() { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }));
                // An item joins a category source when its parent is the matching type identifier
                // or the literal "All". An item with parent "All" therefore appears under both
                // types, and these lines do not filter by lookup code.
                result
                    .Where(item => item.MoaParentId == "GLAS00000060" || item.MoaParentId == "All")
                    .ForEach(item => _temporaryList.Add(new Lookup() { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }));
                result
                    .Where(item => item.MoaParentId == "GLAS00000059" || item.MoaParentId == "All")
                    .ForEach(item => _permanentList.Add(new Lookup() { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }));
                // Pushes the freshly loaded lookups to the component tab, if the owner has wired
                // the callback.
                SetLookupValuesForComponentTab();

            }
        }

        /// <summary>
        /// Gets vessel owner's details by vessel id.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        /// <returns>None.</returns>
        private async Task GetClientDetailsAsync(CancellationToken token)
        {
            CompanyDetails response = null;
            AddIsBusy();
            try
            {
                // With no vessel id the service is not called and ClientDetails keeps its previous
                // value.
                if (!string.IsNullOrWhiteSpace(_vesId))
                {
                    response = await VMService.DataService.SSMarineMOCAPI.GetClientDetailsByVesId(_vesId, token);
                
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                ClientDetails = response;
            }
        }

        private async Task GetTopParentComponent(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The request is sent even when the vessel or component id is blank. A
                // cancellation leaves _parentComponentId unchanged.
                _parentComponentId = await VMService.DataService.VesselServiceCoreAPI.GetTopParentComponent(new GetTopParentComponentRequest { VesselId = _vesId, ComponentId = _componentId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetComponentDetails(CancellationToken cancelToken)
        {
            ComponentSearchResponse componentDetail = null;
            try
            {
                // No call is made when no component id was provided, and ComponentDetails keeps
                // its previous value.
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(_componentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            if (componentDetail != null)
            {
                ComponentDetails = new ComponentSearchResponseViewModel(componentDetail, NavigationContext);
            }
        }

        private async Task GetComponentHierarchy(CancellationToken cancelToken)
        {
            var componentHierarchy = new List<ComponentHierarchyResponse>();
            try
            {
                // Requires both the vessel and component ids. Otherwise the empty list stays in
                // place and ComponentHierarchy is set to null below.
                if (!string.IsNullOrWhiteSpace(_vesId) && !string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest { VesselId = _vesId, ComponentId = _componentId, SystemAreaId = null }, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                // Sorted by Index from highest to lowest, so rows with Index 3, 1 and 2 end up
                // ordered 3, 2, 1.
                ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                ComponentHierarchy = null;
            }
        }

        public async Task GetAssociatedJobsToRescheduleViaMoc(CancellationToken token)
        {
            AddIsBusy();
            var request = new RescheduleViaMocAssociatedJobsRequest()
            {
                PtrId = _parentComponentId,
                VesselId = _vesId
            };
            var associatedJobs = new List<RescheduleViaMocAssociatedJobsResponse>();
            try
            {
                // Requires a vessel id and the top parent found by GetTopParentComponent. Without
                // them the list stays empty and AssociatedJobsToReschedule keeps its previous
                // value.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(_parentComponentId))
                {
                    associatedJobs = await VMService.DataService.SSMarineWorkBasketAPI.GetRescheduleViaMocAssociatedJobs(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (associatedJobs != null && associatedJobs.Any())
            {
                var pwoIds = new List<string>();
                // The work orders named in the reschedule request. They are used both for ordering
                // and for preselection below.
                if(_rescheduleViaMocDetail != null && _rescheduleViaMocDetail.AssociatedJobsToReschedule != null && _rescheduleViaMocDetail.AssociatedJobsToReschedule.Any())
                {
                    pwoIds.AddRange(_rescheduleViaMocDetail.AssociatedJobsToReschedule.Select(x=> x.WorkOrderId).ToList());
                }
                // Only jobs that can be rescheduled are listed. Sorting puts the main work order
                // first, then jobs from the request, then the rest. For example, with the main
                // order M, request orders R1 and R2, and others X, the list reads M, then R1 and
                // R2, then X.
                AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext, associatedJobs.Where(x=> x.CanRescheduleWO)
                   .OrderByDescending(x => x.WorkOrderId == _workOrderId).ThenByDescending(p => pwoIds != null && pwoIds.Any() && pwoIds.Contains(p.WorkOrderId)).Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext) 
                   {
                       VesselId = _vesId,
                       OnSelectionChanged = RaiseExternalChanges
                   }));
               
                if (!string.IsNullOrWhiteSpace(_workOrderId))
                {
                    var workOrderToSelect = AssociatedJobsToReschedule.FirstOrDefault(x => x.WorkOrderId == _workOrderId);
                    if (workOrderToSelect != null)
                    {
                        // The main work order's requested due date is shown only for a record that
                        // already has a ModId. A new record starts with no next due date. The
                        // order is then selected and locked so it cannot be deselected.
                        NextDueDate = ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ModId) ? workOrderToSelect.RequestedDueDate : (DateTime?)null;
                        workOrderToSelect.SetIsSelected(true);
                        workOrderToSelect.IsEnabledForSelection = false;
                    }
                }

                // Work orders passed to the constructor are selected as well, whether or not they
                // came with the request.
                if(_selectedWorkOrderIds != null && _selectedWorkOrderIds.Any())
                {
                    AssociatedJobsToReschedule.Where(y => _selectedWorkOrderIds.Contains(y.WorkOrderId)).ForEach(x => x.SetIsSelected(true));
                }
                if (pwoIds != null && pwoIds.Any())
                {
                    foreach (var item in pwoIds)
                    {
                        var selectedWorkOrder = AssociatedJobsToReschedule.FirstOrDefault(x => x.WorkOrderId == item);
                        if (selectedWorkOrder != null)
                        {
                            selectedWorkOrder.SetIsSelected(true);
                        }
                    }
                }
            }
        }

        private void RaiseExternalChanges(RescheduleViaMocAssociatedJobsResponseViewModel selectedWorkOrder)
        {
            // Selecting a job adds its component to the record, or clears the deleted flag if the
            // component is already listed, and stamps the job with the current NextDueDate.
            if(selectedWorkOrder != null)
            {
                if (selectedWorkOrder.IsSelected)
                {
                    if(ManagementOfChangeDetail != null)
                    {
                        if (ManagementOfChangeDetail.ComponentList == null)
                        {
                            ManagementOfChangeDetail.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
                        }
                        if (!ManagementOfChangeDetail.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId))
                        {
                            ManagementOfChangeDetail.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(new HierarchyExplorerMappingDetail()
                            {
                                PtrId = selectedWorkOrder.ComponentId,
                                ComponentName = selectedWorkOrder.ComponentName,
                                Position = selectedWorkOrder.ComponentPosition,
                                Maker = selectedWorkOrder.ComponentMaker,
                                Model = selectedWorkOrder.ComponentModel,
                                ClassCode = selectedWorkOrder.ComponentClassCode,
                                PgrId = selectedWorkOrder.SystemAreaId,
                            }, NavigationContext));
                            ManagementOfChangeDetail.SetComponentListCount();
                        }
                        else
                        {
                            var existingComponent = ManagementOfChangeDetail.ComponentList.FirstOrDefault(x => x.PtrId == selectedWorkOrder.ComponentId);
                            if (existingComponent != null)
                            {
                                existingComponent.IsDeleted = false;
                            }
                        }
                    }
                 
                    selectedWorkOrder.RequestedDueDate = NextDueDate;
                }
                else
                { 
                    // On deselection the component is only removed when the job is selectable and
                    // no other selected job uses the same component. For example, with two
                    // selected jobs on component C, clearing one keeps C mapped, and clearing the
                    // second removes it.
                    if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any(x=> x.PtrId == selectedWorkOrder.ComponentId) && selectedWorkOrder.IsEnabledForSelection
                        && (AssociatedJobsToReschedule == null || !AssociatedJobsToReschedule.Any(x => x != selectedWorkOrder && x.IsSelected && x.ComponentId == selectedWorkOrder.ComponentId)))
                    {
                        var obj = ManagementOfChangeDetail.ComponentList.FirstOrDefault(x => x.PtrId == selectedWorkOrder.ComponentId);
                        if(obj != null)
                        {
                            // A row with a HemId is only flagged as deleted, so SetSave can send
                            // the deletion. A row without one is taken out of the list.
                            if (!string.IsNullOrWhiteSpace(obj.HemId))
                            {
                                obj.IsDeleted = true;
                            }
                            else
                            {
                                ManagementOfChangeDetail.ComponentList.Remove(obj);
                                ManagementOfChangeDetail.SetComponentListCount();
                            }
                        }
                    }
                }
            }
            // The owner is notified on every call, including when the job is null.
            if(ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Packs the vessel, main work order and job changes into the reschedule payload that the
        /// owner saves.
        /// </summary>
        public RescheduleWorkOrderViaMocDetail SetAssociatedJobsSave()
        {
            var setSave = new RescheduleWorkOrderViaMocDetail()
            {
                VesselId = _vesId,
                WorkOrderId = _workOrderId,
                AssociatedJobsToReschedule = GetAssociatedJobs()
            };
            return setSave;
        }

        private List<RescheduleViaMocAssociatedJobsResponse> GetAssociatedJobs()
        {
            var jobsList = new List<RescheduleViaMocAssociatedJobsResponse>();
            if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any())
            {
                AssociatedJobsToReschedule.ForEach(x =>
                {
                    // For a new record, one with a blank ModId, only the selected jobs are sent.
                    if(ManagementOfChangeDetail != null && string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ModId))
                    {
                        if(x.IsSelected)
                        {
                            jobsList.Add(x.Entity);
                        }
                    }
                    else
                    {
                        if(x.IsSelected)
                        {
                            jobsList.Add(x.Entity);
                        }
                        // For an existing record, a job that was preselected by id but is now
                        // cleared is also sent, marked IsDeleted. The main work order is excluded,
                        // since it is locked as selected.
                        if(!x.IsSelected && _selectedWorkOrderIds != null && _selectedWorkOrderIds.Contains(x.WorkOrderId) && x.WorkOrderId != _workOrderId)
                        {
                            x.IsDeleted = true;
                            jobsList.Add(x.Entity);
                        }
                    }
                });
            }
            return jobsList;
        }
        #endregion Service Callbacks

        #region Private methods
        private void SetCategoryList()
        {
            if (_selectedType != null)
            {
                // Each category source is copied into a new list, so later edits to CategoryList
                // do not change the source. For any other type identifier, CategoryList keeps its
                // previous value.
                if (_selectedType.Identifier == "GLAS00000060")  // Mapped with Enum MOCType.Temporary
                {
                    CategoryList = new List<Lookup>(_temporaryList);
                }
                else if (_selectedType.Identifier == "GLAS00000059") // // Mapped with Enum MOCType.Permanent
                {
                    CategoryList = new List<Lookup>(_permanentList);
                }
            }

        }

        private void SetNextDateEnability()
        {
            // The review date is enabled only for the temporary type identifier; a null selection
            // disables it.
            IsNextReviewDateEnabled = _selectedType != null ? _selectedType.Identifier == "GLAS00000060" : false;  // MOC Type Temporary
        }

        private bool CanAffectedAreas()
        {
            return true;
        }

        /// <summary>
        /// Invoked after the affected-area dropdown changes: it updates the ticked count, marks the
        /// tab dirty and refreshes command state.
        /// </summary>
        private void AffectedAreas()
        {
            SetSelectedColumnsNumber();
            AddIsDirty();
            RaiseCommandChanges();
            
        }

        private bool CanSelectApprovalRequired()
        {
            return true;
        }

        private void SelectApprovalRequired()
        {
            SetSelectedApprovalRequiredNumber();
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Used to raise OnPropertyValueChanged on ManagementOfChangeDetail when there is property changed.
        /// This is to make sure that the ManagementOfChangeDetail raises PropertyChanged when setting ManagementOfChangeDetail.Entity
        /// </summary>
        private void OnNextReviewDateChanged()
        {
            // Copies the displayed date into the record when one is attached, so the record's own
            // change notification fires.
            if (_managementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.NextReviewDate = _nextReviewDate;
            }
        }

        /// <summary>
        /// Creates all the fields validations and assigns to each corresponding property.
        /// </summary>
        private void CreateValidations()
        {
            // Only one rule is registered, chosen by the mode fixed in the constructor. The
            // review-date rule applies to normal records and the due-date rule applies in
            // reschedule mode.
            if (!_isPostponeWorkOrderViaMoc)
            {
                AddPropertyValidation(() => NextReviewDate, ValidateNextReviewDate);
            }
            else
            {
                AddPropertyValidation(() => NextDueDate, () =>
                {
                    if (!NextDueDate.HasValue)
                    {
                        return "Next Due Date cannot be blank.";
                    }
                    else if (NextDueDate.HasValue && AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any() && AssociatedJobsToReschedule.Where(y=> y.IsSelected).Any(x => NextDueDate < x.DueDate))
                    {
                        return "Next Due Date should be more than the Current due date of selected associated jobs.";
                    }
                    return null;
                });
            }
               
        }

        /// <summary>
        /// Validate when invoked by the bindings for the Actual ManagementOfChange.NextReviewDate.
        /// </summary>
        /// <returns>Returns a error string or null when validation is successfull</returns>
        private string ValidateNextReviewDate()
        {
            // These checks apply only while the review date is enabled. With an estimated end of
            // 09:00, a review at 09:00 fails because equal times are rejected, and 09:01 passes.
            if (_isNextReviewDateEnabled && !NextReviewDate.HasValue)
            {
                return "Next review date cannot be blank.";
            }
            else if (_isNextReviewDateEnabled && NextReviewDate.HasValue && _managementOfChangeDetail != null && _managementOfChangeDetail.EstimatedEndDateTime.HasValue && _nextReviewDate.Value <= _managementOfChangeDetail.EstimatedEndDateTime.Value)
            {
                return "Next review date should be greater than implementation end date.";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Re-evaluates the enabled state of the remove, approval and map commands, then notifies
        /// the owner.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (RemoveComponentCommand != null)
            {
                RemoveComponentCommand.RaiseCanExecuteChanged();
            }

            if (_approvalRequiredCommand != null)
            {
                ApprovalRequiredCommand.RaiseCanExecuteChanged();
            }

            if (MapComponentCommand != null)
            {
                MapComponentCommand.RaiseCanExecuteChanged();
            }
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void NavigateToHierarchyExplorer()
        {
            // Opens the hierarchy explorer for the record's vessel. The picked components come
            // back through the messenger token registered in the constructor.
            var parameter = new HierarchyExplorerParameter(_managementOfChangeDetail.VesselId, _managementOfChangeDetail.VesselName, ID, HierarchySelection.ManagementOfChange)
            {
                SourceReferenceId = EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.ManagementOfChange),
                PopupOriginModule = EnumsHelper.GetKeyValue(VesselModules.Vessels)
            };
            // Only components that are not flagged as deleted are passed in as the current
            // selection.
            if (_managementOfChangeDetail.ComponentList != null && _managementOfChangeDetail.ComponentList.Any(x=> !x.IsDeleted))
            {
                parameter.SelectedComponents = _managementOfChangeDetail.ComponentList.Where(component => !component.IsDeleted).ToList() ;
            }
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, parameter);
        }

        private bool CanRemoveComponent(HierarchyExplorerMappingDetailViewModel obj)
        {
            return obj != null;
        }

        private void RemoveComponent(HierarchyExplorerMappingDetailViewModel obj)
        {
            if (obj != null)
            {
                // Saved mappings (those with a HemId) are flagged as deleted so SetSave sends the
                // deletion. Unsaved rows are removed by matching PtrId.
                if (!string.IsNullOrWhiteSpace(obj.HemId))
                {
                    obj.IsDeleted = true;
                }
                else
                {
                    var objToRemove = _managementOfChangeDetail.ComponentList.FirstOrDefault(x => x.PtrId == obj.PtrId);
                    if(objToRemove != null)
                    {
                        _managementOfChangeDetail.ComponentList.Remove(objToRemove);
                    }
                }
                if (ManagementOfChangeDetail != null)
                {
                    ManagementOfChangeDetail.SetComponentListCount();
                }
                AddIsDirty();
            }
        }
        
        public async Task SaveDocuments(ManagementOfChangeDetail result)
        {
            // Uploads run only after the record has been saved and has a ModId, and only when
            // there are attachments. The result's vessel and ModId are used, not this tab's own
            // ids.
            if (result != null && !string.IsNullOrWhiteSpace(result.ModId))
            {
                if (Attachments != null && Attachments.Any())
                {
                    AddIsBusy();
                    try
                    {
                        await Attachments.UploadAttachments(result.VesselId, result.ModId, DocumentCategory.ManagementOfChange, null);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
        }

        private void OnNextDueDateChanged()
        {
           
               // Keeps every selected job's requested due date equal to the tab's NextDueDate.
               // Cleared jobs keep their last value.
               if(AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any(x=> x.IsSelected))
                {
                    AssociatedJobsToReschedule.Where(y=> y.IsSelected).ForEach(x => x.RequestedDueDate = NextDueDate);
                }
        }

        private void NavigateComponentDetail()
        {
            // Both the system area and component ids must be present; otherwise nothing is opened.
            if(!string.IsNullOrWhiteSpace(_systemAreaId) && !string.IsNullOrWhiteSpace(_componentId))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, _systemAreaId, _componentId, ID,
                    new UserMenuItem() { Identifier = _vesId, DisplayText = _vesName }, null, true, false, false);
            }
        }
        #endregion
        #endregion Private Methods

        #region IDisposable Implementation

        /// <summary>
        /// Releases the record, lookups, attachments and job list. It detaches the attachment
        /// handler, unregisters the messenger with the same token used in the constructor, and
        /// drops the owner's callbacks before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }

            if (ClientDetails != null)
            {
                ClientDetails = null;
            }


            if (TypeList != null)
            {
                TypeList.Clear();
                TypeList = null;
            }

            if (_attachments != null)
            {
                _attachments.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _attachments.Cleanup();
                _attachments = null;
            }
            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }

            if (AffectedAreaList != null)
            {
                AffectedAreaList.Cleanup();
                AffectedAreaList = null;
            }

            if (ApprovalRequiredList != null)
            {
                ApprovalRequiredList.Clear();
                ApprovalRequiredList = null;
            }
            if (SelectedType != null)
            {
                SelectedType = null;
            }

            if (PriorityList != null)
            {
                PriorityList.Clear();
                PriorityList = null;
            }

            if (SiteTypeList != null)
            {
                SiteTypeList.Clear();
                SiteTypeList = null;
            }

            if (OffHirePeriodList != null)
            {
                OffHirePeriodList.Clear();
                OffHirePeriodList = null;
            }
            if (ImpactList != null)
            {
                ImpactList.Clear();
                ImpactList = null;
            }

            if (SelectedComponent != null)
            {
                SelectedComponent.Cleanup();
                SelectedComponent = null;
            }
            if (ComponentDetails != null)
            {
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }
            if (ComponentHierarchy != null)
            {
                ComponentHierarchy = null;
            }
            if(_associatedJobsToReschedule != null)
            {
                _associatedJobsToReschedule.Cleanup();
                _associatedJobsToReschedule = null;
            }
            Messenger.Default.Unregister<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.ManagementOfChange), RecieveObject);
            SetLookupsForComponentTab = null;
            _navigateComponentDetailCommand = null;
            _approvalRequiredCommand = null;
            _affectedAreasCommand = null;
            ExternalChanges = null;
            base.Cleanup();
        }

        #endregion IDisposable Implementation
    }
}
