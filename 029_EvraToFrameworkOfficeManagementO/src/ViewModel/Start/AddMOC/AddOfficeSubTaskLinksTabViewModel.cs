/*
 * Manages a tab that holds the JSAs and permits linked to an office management-of-change subtask,
 * and lets the user link, unlink and edit them. Refresh reads the vessel ids from the
 * TaskDetailsData and creates both collections once. ToggleLinks picks which list is shown, and
 * Link, Unlink and EditPermit act on the visible list. A linked JSA arrives as a messenger
 * message, and its permits are added to the permit list beside the permits entered by hand. The
 * owning view reads the results through GetPermits, CopyJSAList, GetLinkingDetails, IsTabDirty and
 * SaveDocuments, receives change notices through ExternalChanges, and must call Cleanup to drop
 * the messenger registration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddOfficeSubTaskLinksTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Properties

        #region Public Properties

        /// <summary>
        /// Invoked by RaiseExternalChanges after a JSA is linked or unlinked, and also by the
        /// permit collection, which gets RaiseExternalChanges as its own ExternalChanges callback.
        /// </summary>
        public Action ExternalChanges;
        public Action OnDocumentsUploaded;

        /// <summary>
        /// Copied from the Refresh parameter in ExtractParameters. They keep their earlier values
        /// when Refresh is given null.
        /// </summary>
        private string _vesselName;
        private string _vesselId;
        private string _modId;
        private OfficeMOCTaskPermitViewModel _selectedPermit;
        /// <summary>
        /// OnSelectedPermitChanged runs only when Set reports a real change, so the Unlink and Edit
        /// buttons are re-evaluated only on a new selection.
        /// </summary>
        public OfficeMOCTaskPermitViewModel SelectedPermit { get { return _selectedPermit; } set { if (Set(() => SelectedPermit, ref _selectedPermit, value)) OnSelectedPermitChanged(); } }
        private TaskBreakDownPermitCollectionViewModel _permitList;
        public TaskBreakDownPermitCollectionViewModel PermitList { get { return _permitList; } set { Set(() => PermitList, ref _permitList, value); } }
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList { get { return _jsaList; } set { Set(() => JSAList, ref _jsaList, value); } }
        private LinkedJsaDetailViewModel _selectedJSA;
        public LinkedJsaDetailViewModel SelectedJSA { get { return _selectedJSA; } set { if (Set(() => SelectedJSA, ref _selectedJSA, value)) OnSelectedJSAChanged(); } }
        /// <summary>
        /// The JSA view starts visible and the permit view hidden. Reset restores this same state.
        /// </summary>
        private bool _isJSAVisible = true;
        public bool IsJSAVisible { get { return _isJSAVisible; } set { Set(() => IsJSAVisible, ref _isJSAVisible, value); } }
        private bool _isPermitsVisible;
        public bool IsPermitsVisible { get { return _isPermitsVisible; } set { Set(() => IsPermitsVisible, ref _isPermitsVisible, value); } }
        /// <summary>
        /// Commands are created lazily on first access. RaiseCommandChanges relies on this and
        /// skips any command whose backing field is still null.
        /// </summary>
        public RelayCommand EditPermitCommand { get { return _editPermitCommand ?? (_editPermitCommand = new RelayCommand(EditPermit, CanEditPermit)); } }
        public RelayCommand<TaskLinkType> ToggleLinksCommand { get { return _toggleLinksCommand ?? (_toggleLinksCommand = new RelayCommand<TaskLinkType>(ToggleLinks)); } }
        public RelayCommand LinkCommand { get { return _linkCommand ?? (_linkCommand = new RelayCommand(Link, CanLink)); } }
        public RelayCommand UnlinkCommand { get { return _unlinkCommand ?? (_unlinkCommand = new RelayCommand(Unlink, CanUnlink)); } }

        #endregion

        #region Private Properties

        private RelayCommand _editPermitCommand;
        private RelayCommand<TaskLinkType> _toggleLinksCommand;
        private RelayCommand _linkCommand;
        private RelayCommand _unlinkCommand;

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Only this constructor subscribes to JSA link messages. The design-time constructor below
        /// never receives them.
        /// </summary>
        public AddOfficeSubTaskLinksTabViewModel(INavigationContext context)
            : base(context, "LINKS & PERMITS", true, false)
        {
            RegisterMessengers();
        }

        public AddOfficeSubTaskLinksTabViewModel()
            : base(NavigationContext.DesignContext(), "LINKS & PERMITS", true, false)
        {
        }

        #endregion

        #region UI Methods

        /// <summary>
        /// Lists are only created when their fields are null, so calling Refresh again keeps the
        /// JSAs and permits already linked and only updates the vessel ids.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            InitialiseJSAList();
            InitialisePermitList();
        }

        /// <summary>
        /// Permits that came in with a JSA cannot be edited here. They leave the list only when
        /// their JSA is unlinked.
        /// </summary>
        private bool CanEditPermit() => _selectedPermit != null && !_selectedPermit.IsFromJSA;

        private void EditPermit()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>

            {
                { "ParentId", ID },
                { "SelectedPermit", _selectedPermit }
            };

            // Task start and end dates are passed to the permit editor only when this tab has a
            // Parameter.
            if(Parameter != null && parameters!=null)
            {
                parameters.Add("TaskStartDate", Parameter.TaskStartDate);
                parameters.Add("TaskEndDate", Parameter.TaskEndDate);
            }
            
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeAddEditTaskPermitView(NavigationContext, parameters);
        }

        /// <summary>
        /// Empties the existing collections instead of replacing them. Selections are cleared
        /// through the backing fields, so the selection-changed handlers do not fire; the command
        /// states are refreshed once at the end instead.
        /// </summary>
        public void Reset()
        {
            if (_jsaList != null)
                _jsaList.Reset();

            if (_permitList != null)
                _permitList.Reset();

            _selectedJSA = null;
            _selectedPermit = null;

            IsJSAVisible = true;
            IsPermitsVisible = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Matches each saved permit to the list entry with the same RowIdentifier whose MtpId is
        /// still blank. That entry then gets the vessel id and the saved permit's MtpId for its
        /// attachments. For example, an entry with RowIdentifier R and blank MtpId, matched to a
        /// saved permit R with MtpId "X", calls SetAttachmentsParameters(vesselId, "X"). Uploading
        /// runs whenever the list exists, even if taskPermits is null or empty.
        /// </summary>
        public async Task SaveDocuments(List<OfficeMOCTaskPermit> taskPermits)
        {
            if (taskPermits != null && taskPermits.Any() && _permitList != null)
            {
                foreach (var permit in taskPermits)
                {
                    if (_permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId)
                                           && item.Entity.RowIdentifier == permit.RowIdentifier))
                    {
                        var taskPermit = _permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);

                        if (taskPermit != null)
                        {
                            taskPermit.SetAttachmentsParameters(
                                _vesselId,
                                permit.MtpId);
                        }
                    }
                }
            }
            if (_permitList != null)
            {
                await _permitList.UploadAttachments();
            }
        }
        #endregion
        #region Data Mapping

        #region Messengers

        private void RegisterMessengers()
        {
            // The token joins this tab's ID with "LinkJSA", so only messages sent for this
            // instance reach OnJSALinked. ID is also sent as ParentId when the link dialog opens,
            // and Cleanup unregisters the same token.
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The tab is dirty if any of these is dirty: the tab itself, the permit collection, or any
        /// single permit.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || (_permitList != null && (_permitList.IsDirty || _permitList.Any(check=>check.IsDirty)));
        }

        /// <summary>
        /// Returns null unless at least one permit was added by hand. Before copying, the current
        /// vessel id is written onto every permit, including those from a JSA, so the copies carry
        /// it.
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

        #region Private Methods

        /// <summary>
        /// Builds separate copies of the hand-added permits only, deleted ones included. Permits
        /// from a JSA are left out because GetLinkingDetails covers them.
        /// </summary>
        private List<OfficeMOCTaskPermitViewModel> CopyPermits()
        {
            if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                var data = new List<OfficeMOCTaskPermitViewModel>();
                foreach (var permit in _permitList.Where(permit => !permit.IsFromJSA).ToList())
                {
                    var item = new OfficeMOCTaskPermitViewModel(new OfficeMOCTaskPermit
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
                    }, NavigationContext);
                    // Attachments are copied with parameters keyed by the source permit's MtpId,
                    // which is blank for a permit that has not been saved yet.
                    item.DocumentItems = CopyTaskDetailsUtility.CopyAttachments(permit.DocumentItems, GetAttachmentParameters(permit.MtpId), NavigationContext, ID);
                    // RowIdentifier is set again on the new Entity so the copy carries the same
                    // key that SaveDocuments matches on.
                    item.Entity.RowIdentifier = permit.RowIdentifier;

                    data.Add(item);
                }

                return data;
            }

            return null;
        }

        /// <summary>
        /// Describes permit attachments as a draft (IsFinalSave false) owned by the permit
        /// identified by mtpId, with the link button hidden.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtpId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeManagementOfChangePermitDetail,
                Category = DocumentCategory.TASK_PERMIT_ATTACHMENTS,
                DctId = DocumentCategoryType.MOCTaskPermitLinkedSynergyDoc.GetKeyValue(),
                SourceId = mtpId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000142"
            };
        }

        /// <summary>
        /// Makes one association record per linked JSA, tying the MOC task detail to that job
        /// safety analysis on the current vessel. Returns an empty list, not null, when nothing is
        /// linked.
        /// </summary>
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            List<VesModuleAssociationDetail> data = new List<VesModuleAssociationDetail>();
            if (_jsaList != null && _jsaList.Any())
                data.AddRange(_jsaList.Select(jsa => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.MOCJSAAssociation.GetKeyValue(),
                    RelatedId = jsa.JsaId,
                    RelatedTo = VesselModuleAssociationTable.WorkJobSafetyAnalysis.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.OfMOCTaskDetail.GetKeyValue(),
                    VesId = _vesselId

                }));

            return data;
        }
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> CopyJSAList()
        {
            return CopyTaskDetailsUtility.CopyJSAList(_jsaList, NavigationContext);
        }

        private void OnSelectedPermitChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// In the JSA view any selected JSA can be unlinked. In the permit view only a hand-added
        /// permit can be unlinked. With neither view shown, nothing can be unlinked.
        /// </summary>
        private bool CanUnlink()
        {
            if (IsJSAVisible)
                return _selectedJSA != null;

            if (IsPermitsVisible)
                return _selectedPermit != null && !_selectedPermit.IsFromJSA;

            return false;
        }

        /// <summary>
        /// Unlinking happens only in the dialog's Closed callback, OnUnlinkConfirmationClosed.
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
                OkButtonContent = "Yes"
            };
        }

        /// <summary>
        /// The message follows the visible view, checked in the same order as CanUnlink.
        /// </summary>
        private string GetConfirmationContent()
        {
            if (IsJSAVisible)
                return "Are you sure you want to unlink selected JSA?";

            if (IsPermitsVisible)
                return "Are you sure you want to unlink selected permit?";

            return string.Empty;
        }

        /// <summary>
        /// Only an explicit Yes (true) unlinks. A false or null result, as from a dismissed dialog,
        /// leaves everything as it was.
        /// </summary>
        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            if (shouldUnlink == true)
            {
                if (IsJSAVisible && _jsaList != null && _selectedJSA != null)
                {
                    // This match works because OnJSALinked stores each JSA permit's JslId as the
                    // permit's MtpId. So unlinking a JSA removes exactly the permits it brought
                    // in.
                    if (_selectedJSA.PermitsList != null && _permitList != null && _permitList.Any(permit => permit.IsFromJSA))
                    {
                        var permitList = _permitList.Where(jsaPermit => jsaPermit.IsFromJSA
                                                     && _selectedJSA.PermitsList.Any(permit => permit.JslId == jsaPermit.MtpId)).ToList();
                        if (permitList != null)
                        {
                            _permitList.RemoveRange(permitList);
                        }
                    }
                    // The JSA is cleaned up before removal, then the tab is marked dirty and the
                    // owner notified so it can react to the changed links.
                    _selectedJSA.Cleanup();
                    _jsaList.Remove(_selectedJSA);
                    AddIsDirty();
                    RaiseExternalChanges();

                }

                if (IsPermitsVisible && _permitList != null && _selectedPermit != null)
                {
                    // A hand-added permit is cleaned up and removed directly. CanUnlink keeps
                    // permits from a JSA out of this path.
                    _selectedPermit.Cleanup();
                    _permitList.Remove(_selectedPermit);
                }
            }
        }

        private void RaiseCommandChanges()
        {
            // Checking the backing fields avoids creating commands that no view has bound yet,
            // just to raise an event on them.
            if (_unlinkCommand != null)
                UnlinkCommand.RaiseCanExecuteChanged();

            if (_editPermitCommand != null)
                EditPermitCommand.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// Ignored before Refresh has created the JSA list, or when the payload has no Entity.
        /// RefNumber is stored as text, and the JSA permit list is copied into a new list.
        /// </summary>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            if (_jsaList != null && jsa != null && jsa.Entity != null)
            {
                JSAList.Add(new LinkedJsaDetailViewModel(new LinkedJsaDetail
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
                    VesselName = _vesselName,
                    VesselId = _vesselId
                });

                if(jsa.Entity.JsaPermitList!=null && jsa.Entity.JsaPermitList.Any() && _permitList!=null)
                {
                    // Each JSA permit becomes a task permit with MtpId set to its JslId and JjdId
                    // set to the JSA job id. A missing request date becomes the DateTime default
                    // value.
                    _permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit => new OfficeMOCTaskPermitViewModel(new OfficeMOCTaskPermit
                    {
                        IsDeleted = permit.IsDeleted,
                        PermitDescription = permit.Other,
                        PermitNumber=permit.PermitNumber,
                        PermitType = permit.AttributeName,
                        RequestDate = permit.PermitRequestDateTime.GetValueOrDefault(),
                        ValidFromDate = permit.ValidityFromDateTime,
                        ValidToDate = permit.ValidityToDateTime,
                        MtpId=permit.JslId,
                        JjdId=jsa.Entity.JobId
                    },NavigationContext)));
                }
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        private void InitialiseJSAList()
        {
            if (_jsaList == null)
                JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
        }

        /// <summary>
        /// The permit collection gets RaiseExternalChanges as its ExternalChanges callback, so its
        /// own changes reach this tab's owner the same way JSA links do.
        /// </summary>
        private void InitialisePermitList()
        {
            if (_permitList == null)
                PermitList = new TaskBreakDownPermitCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges
                };
        }

        /// <summary>
        /// Reads ModId, VesselId and VesselName. A null parameter leaves the previous values in
        /// place.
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
        /// JSA or Permits makes exactly one view visible. Any other value hides both, which turns
        /// CanUnlink false and makes Link do nothing.
        /// </summary>
        private void ToggleLinks(TaskLinkType linkType)
        {
            IsJSAVisible = linkType == TaskLinkType.JSA ? true : false;
            IsPermitsVisible = linkType == TaskLinkType.Permits ? true : false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Link is always enabled. Link itself picks the action from whichever view is visible.
        /// </summary>
        private bool CanLink()
        {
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

        /// <summary>
        /// When a Parameter is present, the task dates are given to the permit collection first,
        /// and then AddPermits runs.
        /// </summary>
        private void LinkPermit()
        {
            if (_permitList != null)
            {
                if (Parameter != null)
                {
                    PermitList.SetTaskDates(Parameter.TaskStartDate, Parameter.TaskEndDate);
                }
                PermitList.AddPermits();
            }
        }

        /// <summary>
        /// LinkedJsaList holds the ids of JSAs already linked, or null when there are none.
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
            if (_jsaList != null && _jsaList.Any())
                return _jsaList.Select(jsa => jsa.JsaId).ToList();

            return null;
        }

        private void OnSelectedJSAChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
                ExternalChanges();
        }
        #endregion
        #endregion

        /// <summary>
        /// Unregisters with the same token used in RegisterMessengers, so no later message reaches
        /// a cleaned-up tab. It then drops the callbacks, cleans up and releases both collections
        /// and the selected JSA, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
            ExternalChanges = null;
            OnDocumentsUploaded = null;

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

            base.Cleanup();
        }
        #endregion
    }
}
