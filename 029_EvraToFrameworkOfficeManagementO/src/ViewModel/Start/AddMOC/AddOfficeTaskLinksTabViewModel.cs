/*
 * Manages the JSAs and permits linked to an office MOC task, shown as two panes of one tab.
 * Refresh stores the vessel values from the task parameter and creates the JSA and permit
 * collections only if they do not exist yet. A toggle picks the visible pane, and that choice
 * decides what Link, Unlink and the unlink confirmation act on. A chosen JSA comes back through
 * Messenger.Default under the token ID + "LinkJSA". OnJSALinked adds it and turns its permits into
 * permit rows whose MtpId holds the JSA permit's JslId, which is how unlinking the JSA later finds
 * and removes them. The owner reads the results through GetPermits, GetLinkingDetails and
 * CopyJSAList, calls SaveDocuments after saving, and must call Cleanup to drop the messenger
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddOfficeTaskLinksTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        /// <summary>
        /// Invoked through RaiseExternalChanges when a JSA is linked or unlinked here. It is also
        /// handed to the permit collection in InitialisePermitList, so the owner hears about
        /// permit-side changes too.
        /// </summary>
        public Action ExternalChanges = null;
       public Action OnDocumentsUploaded = null;
       
        /// <summary>
        /// These vessel values are overwritten on every Refresh with a non-null parameter and keep
        /// their previous values otherwise.
        /// </summary>
        private string _vesselName;
        private string _vesselId;
        private string _modId;
        private OfficeMOCTaskPermitViewModel _selectedPermit;
        private TaskBreakDownPermitCollectionViewModel _permitList;
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;
        private LinkedJsaDetailViewModel _selectedJSA;
        /// <summary>
        /// The JSA pane starts visible. ToggleLinks and Reset keep at most one of the two pane
        /// flags true.
        /// </summary>
        private bool _isJSAVisible = true;
        private bool _isPermitsVisible;

        private RelayCommand<TaskLinkType> _toggleLinksCommand;
        private RelayCommand _linkCommand;
        private RelayCommand _unlinkCommand;
        private RelayCommand _editPermitCommand;

        public OfficeMOCTaskPermitViewModel SelectedPermit
        {
            get => _selectedPermit;
            set
            {
                // Set returns true only when the value actually changes, so command availability
                // is recomputed only for a real selection change.
                if (Set(() => SelectedPermit, ref _selectedPermit, value))
                    OnSelectedPermitChanged();
            }
        }

        public TaskBreakDownPermitCollectionViewModel PermitList
        {
            get => _permitList;
            set => Set(() => PermitList, ref _permitList, value);
        }

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get => _jsaList;
            set => Set(() => JSAList, ref _jsaList, value);
        }

        public LinkedJsaDetailViewModel SelectedJSA
        {
            get => _selectedJSA;
            set
            {
                if (Set(() => SelectedJSA, ref _selectedJSA, value))
                    OnSelectedJSAChanged();
            }
        }

        public bool IsJSAVisible
        {
            get => _isJSAVisible;
            set => Set(() => IsJSAVisible, ref _isJSAVisible, value);
        }

        public bool IsPermitsVisible
        {
            get => _isPermitsVisible;
            set => Set(() => IsPermitsVisible, ref _isPermitsVisible, value);
        }

        /// <summary>
        /// Commands are created lazily on first access. RaiseCommandChanges checks the backing
        /// fields so that it never creates a command just to notify it.
        /// </summary>
        public RelayCommand<TaskLinkType> ToggleLinksCommand => _toggleLinksCommand
               ?? (_toggleLinksCommand = new RelayCommand<TaskLinkType>(ToggleLinks));

        public RelayCommand LinkCommand => _linkCommand
               ?? (_linkCommand = new RelayCommand(Link, CanLink));

        public RelayCommand UnlinkCommand => _unlinkCommand
               ?? (_unlinkCommand = new RelayCommand(Unlink, CanUnlink));

        public RelayCommand EditPermitCommand => _editPermitCommand
               ?? (_editPermitCommand = new RelayCommand(EditPermit, CanEditPermit));

        /// <summary>
        /// Registers for the JSA-link message at once. Messenger.Default keeps that registration
        /// until Cleanup unregisters it.
        /// </summary>
        public AddOfficeTaskLinksTabViewModel(INavigationContext context)
            : base(context, "LINKS & PERMITS", true, false)
        {
            RegisterMessengers();
        }

        /// <summary>
        /// Design-time constructor: it uses the design navigation context and registers for no
        /// messages.
        /// </summary>
        public AddOfficeTaskLinksTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "LINKS & PERMITS", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Parameters are read first, then each list is created only when absent. Calling Refresh
        /// again therefore keeps the items already linked.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);

            InitialiseJSAList();
            InitialisePermitList();
        }

        /// <summary>
        /// Permits that arrived with a linked JSA cannot be edited here; they leave only when their
        /// JSA is unlinked.
        /// </summary>
        private bool CanEditPermit() => _selectedPermit != null && !_selectedPermit.IsFromJSA;

        private void EditPermit()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "SelectedPermit", _selectedPermit }
            };

            // ParentId carries this tab's ID together with the selected permit to the add/edit
            // permit view.
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameters);
        }

        /// <summary>
        /// Empties the collections but keeps their instances. The selection backing fields are
        /// cleared directly, so no selection change notification is raised. RaiseCommandChanges
        /// then updates Unlink and EditPermit availability.
        /// </summary>
        public void Reset()
        {
            _jsaList?.Reset();
            _permitList?.Reset();

            _selectedJSA = null;
            _selectedPermit = null;

            IsJSAVisible = true;
            IsPermitsVisible = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Matches each saved permit to a local row by RowIdentifier, but only while some row with
        /// that identifier still has a blank MtpId. That row then gets attachment parameters built
        /// from the vessel id and the saved MtpId. Example: a local row with RowIdentifier R and an
        /// empty MtpId, plus a saved permit R with MtpId "P1", gives that row parameters for "P1".
        /// </summary>
        public async Task SaveDocuments(List<OfficeMOCTaskPermit> taskPermits)
        {
            if (taskPermits != null && taskPermits.Any() && _permitList != null)
            {
                foreach (var permit in taskPermits)
                {
                    if (_permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier))
                    {
                        var taskPermit = _permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);
                        taskPermit?.SetAttachmentsParameters(_vesselId, permit.MtpId);
                    }
                }
            }

            // The upload runs whenever the list exists, even when taskPermits was null or empty.
            if (_permitList != null)
                await _permitList.UploadAttachments();
        }

        private void RegisterMessengers()
        {
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
        }

        public bool IsTabDirty()
        {
            // && binds tighter than ||, so the tab is dirty if it is dirty itself, or if the
            // permit list exists and either the list or any row in it is dirty.
            return IsDirty || _permitList != null && (_permitList.IsDirty || _permitList.Any(check => check.IsDirty));
        }

        /// <summary>
        /// Returns null when every permit came from a JSA or the list is empty. Otherwise it stamps
        /// the vessel id on every row, JSA rows included, and returns copies of only the manually
        /// added rows.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel> GetPermits()
        {
            if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                _permitList.ToList().ForEach(permit => permit.VesId = _vesselId);

                return new SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel>(NavigationContext, CopyPermits());
            }

            return null;
        }

        /// <summary>
        /// Builds new view models over new entities, one per permit not from a JSA. Each copy keeps
        /// the RowIdentifier that SaveDocuments later uses for matching.
        /// </summary>
        private List<OfficeMOCTaskPermitViewModel> CopyPermits()
        {
            if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                List<OfficeMOCTaskPermitViewModel> list = new List<OfficeMOCTaskPermitViewModel>();

                foreach (var permit in _permitList.Where(permit => !permit.IsFromJSA).ToList())
                {
                    OfficeMOCTaskPermitViewModel newPermit = new OfficeMOCTaskPermitViewModel(new OfficeMOCTaskPermit
                    {
                        AttachmentCount = permit.AttachmentCount,
                        IsDeleted = permit.IsDeleted,
                        JjdId = permit.JjdId,
                        MtpId = permit.MtpId,
                        MoaId = permit.MoaId,
                        MtdId = permit.MtdId,
                        PermitDescription = permit.PermitDescription,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.PermitType,
                        RequestDate = permit.RequestDate,
                        RowIdentifier = permit.RowIdentifier,
                        ValidFromDate = permit.ValidFromDate,
                        ValidToDate = permit.ValidToDate,
                        VesId = permit.VesId
                    }, NavigationContext)
                    {
                        // Attachments are copied with parameters built from the original permit's
                        // MtpId, with this tab's ID passed along.
                        DocumentItems = CopyTaskDetailsUtility.CopyAttachments(permit.DocumentItems,
                            GetAttachmentParameters(permit.MtpId), NavigationContext, ID)
                    };
                    newPermit.Entity.RowIdentifier = permit.RowIdentifier;

                    list.Add(newPermit);
                }

                return list;
            }

            return null;
        }

        /// <summary>
        /// These attachment parameters describe a permit's documents for a non-final save, with the
        /// link button hidden. The given MtpId is the source.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtpId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeTaskPermit,
                Category = DocumentCategory.OfficeTaskPermit,
                DctId = DocumentCategoryType.OfficeTaskPermit.GetKeyValue(),
                SourceId = mtpId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000142"
            };
        }

        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            // One association record per linked JSA, tying the JSA id to the task for the current
            // vessel. When nothing is linked the list comes back empty rather than null.
            List<VesModuleAssociationDetail> list = new List<VesModuleAssociationDetail>();

            if (_jsaList != null && _jsaList.Any())
            {
                list.AddRange(_jsaList.Select(jsa => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.OfficeTaskRelatedJSA.GetKeyValue(),
                    RelatedId = jsa.JsaId,
                    RelatedTo = VesselModuleAssociationTable.DocumentMasterTaskListJsaRelation.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.DocumentMasterTask.GetKeyValue(),
                    VesId = _vesselId
                }));
            }

            return list;
        }

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> CopyJSAList()
        {
            // The copy is delegated to CopyTaskDetailsUtility together with this tab's navigation
            // context.
            return CopyTaskDetailsUtility.CopyJSAList(_jsaList, NavigationContext);
        }

        private void OnSelectedPermitChanged()
        {
            RaiseCommandChanges();
        }

        private bool CanUnlink()
        {
            // Only the visible pane's selection counts. A permit that came from a JSA cannot be
            // unlinked on its own, and with neither pane visible Unlink is disabled.
            if (IsJSAVisible)
                return _selectedJSA != null;
            else if (IsPermitsVisible)
                return SelectedPermit != null && !SelectedPermit.IsFromJSA;
            else
                return false;
        }

        private void Unlink()
        {
            // Only asks for confirmation; the removal happens in OnUnlinkConfirmationClosed once
            // the dialog closes.
            VMService.DialogService.Confirm(GetUnlinkConfirmationDialog());
        }

        private DialogParameters GetUnlinkConfirmationDialog()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnUnlinkConfirmationClosed,
                Content = GetConfirmationContent(),
                OkButtonContent = "Yes"
            };
        }

        private string GetConfirmationContent()
        {
            if (IsJSAVisible)
                return "Are you sure you want to unlink selected JSA?";
            else if (IsPermitsVisible)
                return "Are you sure you want to unlink selected permit?";

            // Empty only when neither pane is visible. CanUnlink blocks Unlink in that state.
            return string.Empty;
        }

        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            // Only an explicit Yes proceeds; a false or null dialog result leaves everything
            // unchanged.
            if (shouldUnlink == true)
            {
                if (IsJSAVisible && _jsaList != null && _selectedJSA != null)
                {
                    // Removes the permit rows brought in by this JSA. A row matches when it is
                    // marked from a JSA and its MtpId equals the JslId of a permit in the JSA's
                    // PermitsList; OnJSALinked stored JslId as MtpId.
                    if (_selectedJSA.PermitsList != null && _permitList != null && _permitList.Any(permit => permit.IsFromJSA))
                    {
                        var permitsToRemove = _permitList.Where(jsaPermit =>
                            jsaPermit.IsFromJSA && _selectedJSA.PermitsList.Any(permit => permit.JslId == jsaPermit.MtpId)).ToList();

                        if (permitsToRemove != null)
                            _permitList.RemoveRange(permitsToRemove);
                    }

                    // The JSA is cleaned up before it leaves the list, then the tab is marked
                    // dirty and the owner is notified.
                    _selectedJSA.Cleanup();
                    _jsaList.Remove(_selectedJSA);

                    AddIsDirty();
                    RaiseExternalChanges();
                }

                // Removes a manually added permit. Unlike the JSA branch, this branch does not
                // call AddIsDirty or RaiseExternalChanges itself.
                if (IsPermitsVisible && _permitList != null && _selectedPermit != null)
                {
                    _selectedPermit.Cleanup();
                    _permitList.Remove(_selectedPermit);
                }
            }
        }

        private void RaiseCommandChanges()
        {
            // Each command is notified only if it has already been created.
            if (_unlinkCommand != null)
                UnlinkCommand.RaiseCanExecuteChanged();

            if (_editPermitCommand != null)
                EditPermitCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Receives the JSA chosen in the link dialog. Nothing is added when the JSA list does not
        /// exist or the message has no entity.
        /// </summary>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            if (_jsaList != null && jsa != null && jsa.Entity != null)
            {
                var jsaList = JSAList;
                jsaList.Add(new LinkedJsaDetailViewModel(new LinkedJsaDetail
                {
                    JsaId = jsa.Entity.JobId,
                    JobName = jsa.Entity.JobName,
                    ReferenceNumber = jsa.Entity.RefNumber.ToString(),
                    Status = jsa.Entity.Status,
                    SystemArea = jsa.Entity.JobType,
                    JobDetail = jsa.Entity.JobDetail,
                    EstimatedEndDate = jsa.Entity.EstimatedEndDate,
                    ProposedStartDate = jsa.Entity.EstimatedStartDate,
                    Responsibility = jsa.FullName,
                    StatusId = jsa.StatusId,
                    UpdatedSite = jsa.UpdatedSite,
                    JsaPermitList = jsa.Entity.JsaPermitList != null ? jsa.Entity.JsaPermitList.ToList() : null
                }, NavigationContext)
                {
                    // The vessel values set by the last Refresh are attached to the linked JSA.
                    VesselName = _vesselName,
                    VesselId = _vesselId
                });

                // Each JSA permit becomes a permit row. Its MtpId is the JSA permit's JslId and
                // its JjdId is the JSA's job id, and unlinking relies on that MtpId. A missing
                // request date becomes the default DateTime.
                if (jsa.Entity.JsaPermitList != null && jsa.Entity.JsaPermitList.Any() && _permitList != null)
                {
                    _permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit => new OfficeMOCTaskPermitViewModel(new OfficeMOCTaskPermit
                    {
                        IsDeleted = permit.IsDeleted,
                        PermitDescription = permit.Other,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.AttributeName,
                        RequestDate = permit.PermitRequestDateTime.GetValueOrDefault(),
                        ValidFromDate = permit.ValidityFromDateTime,
                        ValidToDate = permit.ValidityToDateTime,
                        MtpId = permit.JslId,
                        JjdId = jsa.Entity.JobId
                    }, NavigationContext)));
                }

                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        private void InitialiseJSAList()
        {
            // Runs only when the list is missing, so existing items survive a repeated Refresh.
            if (_jsaList == null)
                JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
        }

        private void InitialisePermitList()
        {
            // Routes the collection's own change notifications to this tab's owner through
            // RaiseExternalChanges.
            if (_permitList == null)
                PermitList = new TaskBreakDownPermitCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges
                };
        }

        private void ExtractParameters(TaskDetailsData parameter)
        {
            // A null parameter leaves the previous mod and vessel values in place.
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
            }
        }

        /// <summary>
        /// Any link type other than JSA or Permits hides both panes. Link then does nothing and
        /// Unlink is disabled.
        /// </summary>
        private void ToggleLinks(TaskLinkType linkType)
        {
            IsJSAVisible = linkType == TaskLinkType.JSA;
            IsPermitsVisible = linkType == TaskLinkType.Permits;

            RaiseCommandChanges();
        }

        private bool CanLink()
        {
            // Link is always enabled; Link itself decides what to do from the visible pane.
            return true;
        }

        private void Link()
        {
            if (IsJSAVisible)
            {
                LinkJSA();
            }
            else if (IsPermitsVisible)
            {
                LinkPermit();
            }
        }

        private void LinkJSA()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkJSADialog(NavigationContext, GetJSAParameters());
        }

        private void LinkPermit()
        {
            if (_permitList != null)
            {
                // The task's start and end dates go to the permit collection before new permits
                // are added, when a parameter is available.
                if (Parameter != null)
                    PermitList.SetTaskDates(Parameter.TaskStartDate, Parameter.TaskEndDate);

                _permitList.AddPermits();
            }
        }

        /// <summary>
        /// ParentId is this tab's ID, the same ID that forms the messenger token used to receive
        /// the chosen JSA. LinkedJsaList passes the ids already linked.
        /// </summary>
        private Dictionary<string, object> GetJSAParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedJsaList", GetLinkdJsaIds() }
            };
        }

        private List<string> GetLinkdJsaIds()
        {
            // Returns null rather than an empty list when no JSA is linked.
            if (_jsaList != null && _jsaList.Any())
            {
                return _jsaList.Select(jsa => jsa.JsaId).ToList();
            }

            return null;
        }

        private void OnSelectedJSAChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            // Does nothing when no owner has set the callback.
            ExternalChanges?.Invoke();
        }

        public override void Cleanup()
        {
            // Unregisters with the same message type, token and handler that RegisterMessengers
            // used. It then cleans up and drops the lists, the selected JSA, the callbacks and the
            // commands before calling the base cleanup.
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);

            ExternalChanges = null;
            OnDocumentsUploaded = null;
            _editPermitCommand = null;
            _jsaList?.Cleanup();
            _jsaList = null;

            _permitList?.Cleanup();
            _permitList = null;
            _selectedJSA?.Cleanup();
            _selectedJSA = null;

            _toggleLinksCommand = null;
            _linkCommand = null;
            _unlinkCommand = null;

            base.Cleanup();
        }
    }
}
