/*
 * Backs the view for completing one office management-of-change task breakdown item. RefreshAsync
 * reads the navigation parameters first, because the task breakdown id and vessel id drive every
 * later load. It then loads the status lookup, linked JSAs, permits, the document checklist, the
 * current user and any saved completion details into collections that are created once and cleared
 * on later refreshes. The user sets a completion date and description, links or unlinks JSAs and
 * permits, and edits permits. Save validates, sends one completion request, uploads document and
 * new-permit attachments, messages the parent view to refresh, and closes. Cleanup unregisters the
 * JSA-link messenger that the constructor registers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.CompleteTask
{
    public class OfficeCompleteTaskViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Id of the view that opened this one; after a successful save it forms the messenger
        /// token that tells that view to refresh its task collection.
        /// </summary>
        private string _parentId;
        private string _modId;
        private string _vesselId;
        /// <summary>
        /// Task breakdown id from the "TaskBreakdownId" parameter. It keys the detail, JSA and
        /// permit loads, the completion request and the attachment uploads; when blank, the JSA and
        /// permit loads skip their service calls.
        /// </summary>
        private string _mtdId;
        private string _vesselName;
        private DateTime? _maxActionDate;
        /// <summary>
        /// Supplied by the caller. Its start and estimated completion dates bound newly added
        /// permits, and its existing linking details are merged into the save request.
        /// </summary>
        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;

        #endregion Variables

        #region Public Properties

        /// <summary>
        /// Has no setter; ExtractParameters assigns the backing field and raises the change itself.
        /// </summary>
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
        }

        /// <summary>
        /// If Moc Task Status is Completed.
        /// </summary>
        public new bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                // Declared with new, so code that reaches this member through the base type gets
                // the base member, not this property.
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        /// <summary>
        /// Filled by GetMOCAttributLookup with the office task status entries, ordered by MoaId.
        /// </summary>
        public List<Lookup> CompletedList
        {
            get { return _completedList; }
            set
            {
                Set(() => CompletedList, ref _completedList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }

        /// <summary>
        /// Document checklist items for the task; any dirty item enables Save, and the entities are
        /// sent back with the completion request.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMocTaskDocumentChecklistViewModel> CheckList
        {
            get { return _checkList; }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        /// <summary>
        /// Gets or sets the completion date.
        /// </summary>
        public DateTime? CompletionDate
        {
            get { return _completionDate; }
            set
            {
                // Set returns true only when the value actually changes, so re-assigning the same
                // date neither marks the view dirty nor re-evaluates commands.
                if (Set(() => CompletionDate, ref _completionDate, value))
                {
                    OnCompletionDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the completion description.
        /// </summary>
        public string CompletionDescription
        {
            get { return _completionDescription; }
            set
            {
                // Typing in the description marks the view dirty, which enables Save through
                // CanSave.
                if (Set(() => CompletionDescription, ref _completionDescription, value))
                {
                    OnCompletionDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the UserName.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set
            {
                Set(() => UserName, ref _userName, value);
            }
        }

        /// <summary>
        /// Changing the selection re-evaluates whether Unlink and EditPermit are enabled.
        /// </summary>
        public OfficeMOCTaskPermitViewModel SelectedPermit
        {
            get { return _selectedPermit; }
            set
            {
                if (Set(() => SelectedPermit, ref _selectedPermit, value))
                {
                    OnSelectedPermitChanged();
                }
            }
        }

        /// <summary>
        /// Holds both the permits loaded for the task and permits copied from linked JSAs
        /// (IsFromJSA); the JSA copies cannot be edited or unlinked on their own and are left out
        /// of the save request.
        /// </summary>
        public TaskBreakDownPermitCollectionViewModel PermitList
        {
            get { return _permitList; }
            set
            {
                Set(() => PermitList, ref _permitList, value);
            }
        }

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get { return _jsaList; }
            set
            {
                Set(() => JSAList, ref _jsaList, value);
            }
        }

        /// <summary>
        /// Changing the selection re-evaluates whether Unlink is enabled.
        /// </summary>
        public LinkedJsaDetailViewModel SelectedJSA
        {
            get { return _selectedJSA; }
            set
            {
                if (Set(() => SelectedJSA, ref _selectedJSA, value))
                {
                    OnSelectedJSAChanged();
                }
            }
        }

        /// <summary>
        /// Indicates whether the JSA list is visible.
        /// </summary>
        public bool IsJSAVisible
        {
            // Starts true, so until ToggleLinks runs, Link and Unlink act on the JSA list.
            get { return _isJSAVisible; }
            set
            {
                Set(() => IsJSAVisible, ref _isJSAVisible, value);
            }
        }

        /// <summary>
        /// Indicates whether the permit list is visible.
        /// </summary>
        public bool IsPermitsVisible
        {
            // Starts false; ToggleLinks keeps it the opposite of IsJSAVisible for the two known
            // link types.
            get { return _isPermitsVisible; }
            set
            {
                Set(() => IsPermitsVisible, ref _isPermitsVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the user lookup data.
        /// </summary>
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set
            {
                Set(() => UserLookupData, ref _userLookupData, value);
            }
        }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        public User User
        {
            get { return _user; }
            // Set only by GetCurrentUser and cleared by Cleanup.
            private set
            {
                Set(() => User, ref _user, value);
            }
        }

        #endregion Public Properties

        #region Commands

        public RelayCommand<TaskLinkType> ToggleLinksCommand
        {
            // Each command is created on first access; Cleanup nulls the backing fields, so a
            // later access builds a fresh command.
            get { return _toggleLinksCommand ?? (_toggleLinksCommand = new RelayCommand<TaskLinkType>(ToggleLinks)); }
        }

        public RelayCommand LinkCommand
        {
            // CanLink always returns true, so Link stays enabled and does nothing when neither
            // list is visible.
            get { return _linkCommand ?? (_linkCommand = new RelayCommand(Link, CanLink)); }
        }

        public RelayCommand UnlinkCommand
        {
            get { return _unlinkCommand ?? (_unlinkCommand = new RelayCommand(Unlink, CanUnlink)); }
        }

        public RelayCommand EditPermitCommand
        {
            get { return _editPermitCommand ?? (_editPermitCommand = new RelayCommand(EditPermit, CanEditPermit)); }
        }

        public RelayCommand SaveCommand
        {
            // Enabled only while something is dirty (see CanSave).
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion Commands

        #region Overrides

        /// <summary>
        /// Validations and the messenger registration happen once per instance; the registration
        /// token is built from ID here, and Cleanup unregisters with the same token.
        /// </summary>
        public OfficeCompleteTaskViewModel()
            : base("Complete Task", "Complete Task", null)
        {
            CreateValidations();
            RegisterMessengers();
        }

        /// <summary>
        /// Parameters must be extracted first, because _mtdId and _vesselId feed every load below;
        /// a new cancellation token is created for this refresh and passed to each load.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Awaited on its own, so the status lookup is complete before the collections are
            // reset.
            await GetMOCAttributLookup(token);
            // Collections are created or cleared before the loads run, because each loader only
            // adds results when its backing field is not null.
            InitialiseJSAList();
            InitialisePermitList();
            InitialiseCheckList();
            // The three loads run concurrently; each one swallows cancellation and then adds
            // nothing, so a cancelled refresh leaves the cleared collections empty.
            await Task.WhenAll(
                GetCurrentUser(token),
                GetLists(token),
                GetMocTaskDetailToComplete(token));

            // Attachments are set up after the loads and then refreshed.
            InitialiseAttachments();
            RefreshAttachments();
        }

        public override void RaiseCommandChanges()
        {
            // Goes through the property, so it creates the Save command if it does not exist yet;
            // Link and ToggleLinks are not re-evaluated because they have no changing condition.
            SaveCommand?.RaiseCanExecuteChanged();
            _unlinkCommand?.RaiseCanExecuteChanged();
            _editPermitCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Overrides

        #region Local Methods

        /// <summary>
        /// Builds the attachment collection only when none exists, so its SourceId is the _mtdId
        /// seen on the first refresh.
        /// </summary>
        private void InitialiseAttachments()
        {
            if (Attachments == null)
            {
                var parameter = new AttachmentParameters
                {
                    IsFinalSave = false,
                    DocumentSubModule = SubModule.OfficeTasks,
                    Category = DocumentCategory.OfficeMOC,
                    SourceId = _mtdId,
                    EtxId = "GLAS00000141"
                };

                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, parameter);
            }

            // Any change to the document collection re-evaluates commands, so adding an attachment
            // can enable Save.
            Attachments.OnDocumentCollectionChanged += RaiseCommandChanges;
        }

        private void RefreshAttachments()
        {
            _attachments?.Refresh();
        }

        /// <summary>
        /// Loads the checklist and any saved completion date and remarks. On cancellation the
        /// result stays null and nothing on the view changes.
        /// </summary>
        private async Task GetMocTaskDetailToComplete(CancellationToken token)
        {
            AddIsBusy();
            OfficeCompleteMocTaskDetail result = null;

            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocTaskDetailToComplete(_mtdId, token);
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
                if (result.TaskDocumentChecklist != null && result.TaskDocumentChecklist.Any() && _checkList != null)
                {
                    // Each checklist item calls back into RaiseCommandChanges, so editing an item
                    // updates whether Save is enabled.
                    CheckList.AddRange(result.TaskDocumentChecklist.Select(doc => new OfficeMocTaskDocumentChecklistViewModel(doc, NavigationContext)
                    {
                        ExternalChanges = RaiseCommandChanges
                    }));
                }

                // Writes the backing fields and raises change notifications by hand, bypassing the
                // setters, so loaded values do not mark the view dirty the way user edits do.
                _completionDate = result.CompletionDate;
                _completionDescription = result.CompletionRemarks;
                RaisePropertyChanged(() => CompletionDate);
                RaisePropertyChanged(() => CompletionDescription);
            }
        }

        private void CreateValidations()
        {
            // An empty message means the rule passes; a description of only spaces fails because
            // IsNullOrWhiteSpace treats it as blank.
            AddPropertyValidation(() => CompletionDescription, () => string.IsNullOrWhiteSpace(CompletionDescription) ? "Description cannot be blank." : string.Empty);
            AddPropertyValidation(() => CompletionDate, () => !CompletionDate.HasValue ? "Date cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; is read; any other parameter leaves the fields
        /// as they were. Each missing key resets its field to null or false, except SelectedTask,
        /// which stays as it was unless the key is present. For example {"TaskBreakdownId": 42}
        /// gives _mtdId "42", null vessel id and name, and IsInViewMode false.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _parentId = parameters.ContainsKey("ParentId")
                        ? Convert.ToString(parameters["ParentId"])
                        : null;
                    _vesselId = parameters.ContainsKey("VesselId")
                        ? Convert.ToString(parameters["VesselId"])
                        : null;
                    _vesselName = parameters.ContainsKey("VesselName")
                        ? Convert.ToString(parameters["VesselName"])
                        : null;
                    // Convert.ToBoolean accepts a bool or a "true"/"false" string; any other
                    // string makes it throw FormatException.
                    IsInViewMode = parameters.ContainsKey("IsInViewMode")
                        ? Convert.ToBoolean(parameters["IsInViewMode"])
                        : false;
                    _mtdId = parameters.ContainsKey("TaskBreakdownId")
                        ? Convert.ToString(parameters["TaskBreakdownId"])
                        : null;
                    // The as cast yields the date only when a DateTime (or null) is stored; a
                    // string date becomes null.
                    _maxActionDate = parameters.ContainsKey("MaximumActionDate")
                        ? parameters["MaximumActionDate"] as DateTime?
                        : null;
                    if (parameters.ContainsKey("SelectedTask"))
                    {
                        _selectedTask = parameters["SelectedTask"] as OfficeMOCTaskBreakDownDetailViewModel;
                        RaisePropertyChanged(() => SelectedTask);
                    }
                }
            }
        }

        /// <summary>
        /// Only setter changes reach here, so a user edit marks the view dirty and may enable Save.
        /// </summary>
        private void OnCompletionDateChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnCompletionDescriptionChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs the JSA and permit loads concurrently.
        /// </summary>
        private async Task GetLists(CancellationToken token)
        {
            await Task.WhenAll(
                GetJSAList(token),
                GetPermitList(token)
                );
        }

        /// <summary>
        /// Loads the JSAs already linked to this task for this vessel. The request is built even
        /// when _mtdId is blank, but the service is only called when it has a value.
        /// </summary>
        private async Task GetJSAList(CancellationToken token)
        {
            AddIsBusy();
            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.JobSafetyAnalysis),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.JSA),
                SourceId = _mtdId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.OfficeMOCTask),
                VesselId = _vesselId
            };
            List<LinkedJsaDetail> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_mtdId))
                {
                    result = await VMService.DataService.VesselJSAService.GetLinkedJsa(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The _jsaList check drops the results if Cleanup has nulled the list while the call
            // was awaited; each view model also gets the vessel id and name.
            if (result != null && result.Any() && _jsaList != null)
            {
                JSAList.AddRange(result.Select(jsa => new LinkedJsaDetailViewModel(jsa, NavigationContext) { VesselId = _vesselId, VesselName = _vesselName }));
            }
        }

        /// <summary>
        /// Loads the permits stored for this task; like the JSA load, it calls the service only
        /// when _mtdId has a value.
        /// </summary>
        private async Task GetPermitList(CancellationToken token)
        {
            AddIsBusy();
            List<OfficeMOCTaskPermit> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_mtdId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocTaskPermits(_mtdId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && _permitList != null)
            {
                // Results are dropped if Cleanup has nulled _permitList while the call was
                // awaited.
                PermitList.AddRange(result.Select(permit => new OfficeMOCTaskPermitViewModel(permit, NavigationContext)));
            }
        }

        /// <summary>
        /// Permits copied from a JSA cannot be edited here, only ones belonging to the task.
        /// </summary>
        private bool CanEditPermit()
        {
            return _selectedPermit != null
                && !_selectedPermit.IsFromJSA;
        }

        /// <summary>
        /// Opens the permit editor with this view's ID as ParentId and the selected permit.
        /// </summary>
        private void EditPermit()
        {
            var parameter = new Dictionary<string, object>
            {
                {"ParentId", ID },
                {"SelectedPermit", _selectedPermit }
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameter);
        }

        /// <summary>
        /// GetJSAParameters passes this ID as ParentId to the link dialog, and the token uses the
        /// same ID plus the "LinkJSA" suffix, so the message is matched to this instance.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, $"{ID}LinkJSA", OnJSALinked);
        }

        /// <summary>
        /// Stamps the vessel id on every permit, including JSA copies, but returns only the task's
        /// own permit entities. With two own permits and one JSA copy, all three get VesId and two
        /// entities are returned. Returns null rather than an empty list when there are no own
        /// permits.
        /// </summary>
        public List<OfficeMOCTaskPermit> GetPermits()
        {
            if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                _permitList.ToList().ForEach(permit => permit.VesId = _vesselId);
                return _permitList.Where(permit => !permit.IsFromJSA).Select(permit => permit.Entity).ToList();
            }

            return null;
        }

        /// <summary>
        /// Builds one association record per JSA in the list, including those flagged IsDeleted, so
        /// the server can tell new, kept and removed links apart.
        /// </summary>
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            var linkingDetails = new List<VesModuleAssociationDetail>();

            if (_jsaList != null && _jsaList.Any())
            {
                linkingDetails.AddRange(_jsaList.Select(jsa => new VesModuleAssociationDetail
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.JobSafetyAnalysis),
                    RelatedId = jsa.JsaId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.JSA),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.OfficeMOCTask),
                    VesId = _vesselId,
                    SourceId = _mtdId,
                    VmaId = jsa.VmaId,
                    IsDeleted = jsa.IsDeleted
                }));
            }

            // Runs only when at least one record came from the JSA list; with an empty list, an
            // empty result is returned and the task's existing links are not added.
            if (linkingDetails != null && linkingDetails.Any() && SelectedTask != null && SelectedTask.Entity != null && SelectedTask.Entity.TaskLinkingDetails != null && SelectedTask.Entity.TaskLinkingDetails.Any())
            {
                // Any existing link whose VmaId is no longer in the list is flagged deleted and
                // appended; this changes the objects held by SelectedTask itself. If the task had
                // links A and B and the list holds A plus a new JSA, the result is A, the new
                // link, and B flagged deleted.
                SelectedTask.Entity.TaskLinkingDetails.ToList().ForEach(x =>
                {
                    if (linkingDetails != null && !linkingDetails.Any(y => y.VmaId == x.VmaId))
                    {
                        x.IsDeleted = true;
                        linkingDetails.Add(x);
                    }
                });
            }

            return linkingDetails;
        }

        private void OnSelectedPermitChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The visible tab decides what Unlink would act on; for permits, JSA copies are excluded
        /// just as in CanEditPermit.
        /// </summary>
        private bool CanUnlink()
        {
            if (IsJSAVisible)
            {
                return _selectedJSA != null;
            }
            else if (IsPermitsVisible)
            {
                return _selectedPermit != null
                    && !_selectedPermit.IsFromJSA;
            }

            return false;
        }

        /// <summary>
        /// Only shows the confirmation; the removal happens in OnUnlinkConfirmationClosed.
        /// </summary>
        private void Unlink()
        {
            VMService.DialogService.Confirm(GetUnlinkConfirmationDialog());
        }

        private DialogParameters GetUnlinkConfirmationDialog()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnUnlinkConfirmationClosed,
                Content = GetConfirmationContent(),
                OkButtonContent = "Yes",
            };
        }

        /// <summary>
        /// The empty string is only returned when neither list is visible, where CanUnlink is
        /// false.
        /// </summary>
        private string GetConfirmationContent()
        {
            if (IsJSAVisible)
            {
                return "Are you sure you want to unlink selected JSA?";
            }
            else if (IsPermitsVisible)
            {
                return "Are you sure you want to unlink selected permit?";
            }

            return string.Empty;
        }

        /// <summary>
        /// Only an explicit Yes (true) unlinks; false or null from a dismissed dialog does nothing.
        /// </summary>
        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            if (shouldUnlink == true)
            {
                if (IsJSAVisible && _jsaList != null && _selectedJSA != null)
                {
                    // Before unlinking a JSA, the permits copied from it are removed. The match
                    // compares each copied permit's MtpId with the JSA permit's JslId, because
                    // OnJSALinked stores the JslId as MtpId.
                    if (_selectedJSA.PermitsList != null && _permitList != null
                        && _permitList.Any(permit => permit.IsFromJSA))
                    {
                        var permitList = _permitList
                                         .Where(jsaPermit => jsaPermit.IsFromJSA
                                                && _selectedJSA.PermitsList
                                                               .Any(permit => permit.JslId == jsaPermit.MtpId))
                                         .ToList();
                        if (permitList != null)
                        {
                            _permitList.RemoveRange(permitList);
                        }
                    }

                    // A JSA with a VmaId is already stored, so it is only flagged deleted and
                    // GetLinkingDetails sends the deletion. A JSA without one exists only in
                    // memory and is cleaned up and dropped.
                    if (!string.IsNullOrWhiteSpace(_selectedJSA.VmaId))
                    {
                        _selectedJSA.IsDeleted = true;
                    }
                    else
                    {
                        _selectedJSA.Cleanup();
                        _jsaList.Remove(_selectedJSA);
                    }
                }

                if (IsPermitsVisible && _permitList != null && _selectedPermit != null)
                {
                    // Same rule for permits: a permit with an MtpId is flagged deleted, and a new
                    // one is cleaned up and removed.
                    if (!string.IsNullOrWhiteSpace(_selectedPermit.MtpId))
                    {
                        _selectedPermit.IsDeleted = true;
                    }
                    else
                    {
                        _selectedPermit.Cleanup();
                        _permitList.Remove(_selectedPermit);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the result of the link dialog. The dialog response is turned into a new linked
        /// JSA with no VmaId set, so Unlink treats it as unsaved and GetLinkingDetails sends it as
        /// a new link.
        /// </summary>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            if (_jsaList != null && jsa != null && jsa.Entity != null)
            {
                JSAList.Add(new LinkedJsaDetailViewModel(
                          new LinkedJsaDetail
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
                              JsaPermitList = jsa.Entity.JsaPermitList != null ? jsa.Entity.JsaPermitList.ToList(): null
                          }, NavigationContext)
                {
                    VesselName = _vesselName,
                    VesselId = _vesselId,
                });

                if (jsa.Entity.JsaPermitList != null && jsa.Entity.JsaPermitList.Any() && _permitList != null)
                {
                    // JSA permits get the JSA permit's JslId as MtpId, so both Unlink and the
                    // attachment upload treat them as already saved. RequestDate falls back to
                    // the default date when PermitRequestDateTime is null.
                    _permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit => new OfficeMOCTaskPermitViewModel(
                        new OfficeMOCTaskPermit
                        {
                            IsDeleted = permit.IsDeleted,
                            PermitDescription = permit.Other,
                            PermitNumber = permit.PermitNumber,
                            PermitType = permit.AttributeName,
                            RequestDate = permit.PermitRequestDateTime.GetValueOrDefault(),
                            ValidFromDate = permit.ValidityFromDateTime,
                            ValidToDate = permit.ValidityToDateTime,
                            MtpId = permit.JslId,
                            JjdId = jsa.Entity.JobId,
                        }, NavigationContext)));
                }

                // Linking marks the view dirty so Save becomes enabled.
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The first refresh creates the list through the property so bindings are notified; later
        /// refreshes clear the same instance.
        /// </summary>
        private void InitialiseJSAList()
        {
            if (_jsaList == null)
            {
                JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
            }
            else
            {
                _jsaList.Clear();
            }
        }

        private void InitialisePermitList()
        {
            if (_permitList == null)
            {
                // ExternalChanges is wired only when the collection is created; clearing on later
                // refreshes keeps the same handler.
                PermitList = new TaskBreakDownPermitCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            else
            {
                _permitList.Clear();
            }
        }

        private void InitialiseCheckList()
        {
            if (_checkList == null)
            {
                CheckList = new SpecialisedObservableCollection<OfficeMocTaskDocumentChecklistViewModel>(NavigationContext);
            }
            else
            {
                _checkList.Clear();
            }
        }

        /// <summary>
        /// RefreshAsync passes an object, so overload resolution at compile time always picks the
        /// dictionary overload, never this one.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
            }
        }

        /// <summary>
        /// For JSA or Permits exactly one flag is true; any other TaskLinkType value sets both
        /// false, so Link does nothing and Unlink is disabled.
        /// </summary>
        private void ToggleLinks(TaskLinkType linkType)
        {
            IsJSAVisible = linkType == TaskLinkType.JSA;
            IsPermitsVisible = linkType == TaskLinkType.Permits;

            RaiseCommandChanges();
        }

        private bool CanLink()
        {
            return true;
        }

        /// <summary>
        /// Only acts on the visible list; with neither visible it does nothing.
        /// </summary>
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

        /// <summary>
        /// Passes the selected task's start and estimated completion dates to the permit collection
        /// before adding, when a task was supplied.
        /// </summary>
        private void LinkPermit()
        {
            if (_permitList != null)
            {
                if (SelectedTask != null)
                {
                    PermitList.SetTaskDates(SelectedTask.StartDateTime, SelectedTask.EstCompletionDateTime);
                }

                PermitList.AddPermits();
            }
        }

        /// <summary>
        /// Also passes the ids of JSAs already in the list (including ones flagged deleted) to the
        /// link dialog.
        /// </summary>
        private Dictionary<string, object> GetJSAParameters()
        {
            return new Dictionary<string, object>
            {
                {"ParentId", this.ID },
                {"VesselId", _vesselId },
                {"VesselName", _vesselName },
                {"LinkedJsaList", GetLinkdJsaIds()}
            };
        }

        /// <summary>
        /// Returns null rather than an empty list when no JSAs are linked.
        /// </summary>
        private List<string> GetLinkdJsaIds()
        {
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

        /// <summary>
        /// Replaces CompletedList with an empty list before the call, so after cancellation or an
        /// empty result the list stays empty. Entries are added in ascending MoaId order, and the
        /// description fills both the short and the long description.
        /// </summary>
        private async Task GetMOCAttributLookup(CancellationToken token)
        {
            AddIsBusy();

            CompletedList = new List<Lookup>();
            List<OfficeMOCAttributeLookup> result = null;

            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(new List<MOCAttributeLookupType> { MOCAttributeLookupType.OfficeTaskStatus }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                result.OrderBy(x => x.MoaId).ToList().ForEach(x => CompletedList.Add(new Lookup { Description = x.MoaDescription, Identifier = x.MoaId, LongDescription = x.MoaDescription, LookupCode = x.MoaLookupCode }));
            }
        }

        /// <summary>
        /// The cancellation token is not passed to the user lookup; UserName is only updated when a
        /// user comes back.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                User = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (User != null)
            {
                UserName = _user?.UserDisplayName;
            }
        }

        /// <summary>
        /// Save is enabled when this view, the permit collection or any permit, the attachment
        /// collection or any attachment, or any checklist item is dirty. With only one checklist
        /// item edited, it returns true.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty
                   || (_permitList != null && (_permitList.IsDirty || _permitList.Any(check => check.IsDirty)))
                   || (_attachments != null && (_attachments.IsDirty || _attachments.Any(attachment => attachment.IsDirty)))
                   || (_checkList != null && _checkList.Any(check => check.IsDirty));
        }

        /// <summary>
        /// Validation runs first. SaveAsync is started and not awaited, so this handler returns at
        /// once while the save continues.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var saveTask = SaveAsync();
            }
        }

        /// <summary>
        /// The request is built before the call, from the state at that moment. A new cancellation
        /// token replaces the refresh token. After cancellation or a null result, nothing further
        /// happens and the view stays open.
        /// </summary>
        private async Task SaveAsync()
        {
            var request = GetRequest();
            UpdateResponse<OfficeCompleteMocTaskDetail> response = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.CompleteOfficeMocTask(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                // Attachments are uploaded only after the server accepts the task, because new
                // permits need the MtpId values it returns.
                await UploadAttachments(response.Result.TaskPermits);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Task completed successfully.");
                // The token uses the parent's id, so only the view that opened this one refreshes
                // its task collection.
                Messenger.Default.Send(true, $"{_parentId}RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Uploads the task's document attachments first. Then, for each permit returned by the
        /// server, it uploads that permit's attachments only if a local permit without an MtpId has
        /// the same RowIdentifier. For example, a new local permit with RowIdentifier R1 and an
        /// empty MtpId, returned with MtpId M9, gets its attachments set up and uploaded under M9.
        /// </summary>
        public async Task UploadAttachments(List<OfficeMOCTaskPermit> taskPermits)
        {
            AddIsBusy();

            try
            {
                if (Attachments != null)
                {
                    await Attachments.UploadAttachments(
                    _vesselId,
                    _mtdId,
                    DocumentCategory.OfficeMOC);
                }

                if (taskPermits != null && taskPermits.Any() && _permitList != null && _permitList.Any())
                {
                    foreach (OfficeMOCTaskPermit permit in taskPermits)
                    {
                        if (_permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier))
                        {
                            // Matches on RowIdentifier alone; the blank-MtpId condition is already
                            // checked above.
                            var taskPermit = _permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);
                            if (taskPermit != null)
                            {
                                taskPermit.SetAttachmentsParameters(_vesselId, permit.MtpId);
                                await taskPermit.UploadAttachments(permit.MtpId);
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Expects _user to have been loaded by RefreshAsync, because its UserId is read directly;
        /// the linking details, permits and checklist are collected by their own helpers.
        /// </summary>
        private OfficeCompleteMocTaskDetail GetRequest()
        {
            return new OfficeCompleteMocTaskDetail
            {
                MtdId = _mtdId,
                CompletedBy = _user.UserId,
                CompletedByName = _userName,
                CompletionDate = _completionDate,
                CompletionRemarks = _completionDescription,
                TaskLinkingDetails = GetLinkingDetails(),
                VesselId = _vesselId,
                TaskPermits = GetPermits(),
                TaskDocumentChecklist = GetCheckList()
            };
        }

        /// <summary>
        /// Sends every checklist entity, edited or not, or null when the list is empty.
        /// </summary>
        private List<OfficeMocTaskDocumentChecklist> GetCheckList()
        {
            if (_checkList != null && _checkList.Any())
            {
                return _checkList.Select(check => check.Entity).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unregisters with the same ID-based token used in the constructor, cleans up the child
        /// collections and the selected JSA, and nulls the command fields so that any later access
        /// creates new commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, $"{ID}LinkJSA", OnJSALinked);
            _editPermitCommand = null;
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            if (_jsaList != null)
            {
                _jsaList.Cleanup();
                _jsaList = null;
            }

            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }

            if (_selectedJSA != null)
            {
                _selectedJSA.Cleanup();
                _selectedJSA = null;
            }

            _toggleLinksCommand = null;
            _linkCommand = null;
            _unlinkCommand = null;

            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }

            if (User != null)
            {
                User = null;
            }

            base.Cleanup();
        }

        #endregion Local Methods

        #region Variables

        /// <summary>
        /// True by default, so the JSA list is the initial target of Link and Unlink.
        /// </summary>
        private bool _isJSAVisible = true;
        private bool _isInViewMode;
        private List<Lookup> _completedList;
        private DocumentDetailCollectionViewModel _attachments;
        private SpecialisedObservableCollection<OfficeMocTaskDocumentChecklistViewModel> _checkList;
        private DateTime? _completionDate;
        private string _completionDescription;
        private string _userName;
        private OfficeMOCTaskPermitViewModel _selectedPermit;
        private TaskBreakDownPermitCollectionViewModel _permitList;
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;
        private LinkedJsaDetailViewModel _selectedJSA;
        private bool _isPermitsVisible;
        private UserLookupControlViewModel _userLookupData;
        private User _user;
        private RelayCommand<TaskLinkType> _toggleLinksCommand;
        private RelayCommand _linkCommand;
        private RelayCommand _unlinkCommand;
        private RelayCommand _editPermitCommand;
        private RelayCommand _saveCommand;

        #endregion Variables
    }
}
