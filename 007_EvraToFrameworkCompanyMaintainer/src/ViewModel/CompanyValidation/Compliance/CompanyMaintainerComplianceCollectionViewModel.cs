/*
 * Keeps the observable list of vetting title rows for one company vetting request and drives the
 * approver's pass and fail actions on those rows. Refresh loads every title for the request, wraps
 * each one for the current user, caches the full set in _vettingTitleList and fills the visible
 * collection. The checkbox filter properties later rebuild the visible rows from that cache. Pass,
 * Fail and their all-row variants check that the user did not create the request and, for passing,
 * that required documents are attached, then open a dialog with the update requests.
 * RefreshAfterPass and RefreshAfterFail take an action outcome and either send a message for the
 * surrounding page to reload or re-fetch just the changed titles and swap them in place, after
 * which counts and highlight flags are recomputed.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{

    /// <summary>
    /// Each row is a CompanyMaintainerVettingQuestionsEntityWrapper built from a
    /// VettingApproverDetails, the current user, the category flag, the notes-saved callback and
    /// the navigation context. The visible Items may be a filtered subset, while _vettingTitleList
    /// holds the full set for the request.
    /// </summary>
    public class CompanyMaintainerComplianceCollectionViewModel : SpecialisedObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper>
    {
        #region Fields

        /// <summary>
        /// Invoked with true by ViewDetail and with false at the start of PassAll and FailAll.
        /// Cleanup sets it to null, after which those calls do nothing.
        /// </summary>
        private Action<bool> _onViewClick;
        private string _companyId;
        private string _companyName;
        private string _vettingRequestId;
        /// <summary>
        /// Compared with the PendingSignOff and Rejected keys to decide read-only mode, and with
        /// the status in an action result to choose between an in-place refresh and a page-level
        /// refresh.
        /// </summary>
        private string _vettingRequestStatusId;
        /// <summary>
        /// Full, unfiltered list of wrappers. Refresh replaces it, RefreshOnlyChangedItems swaps
        /// single entries, and the checkbox filters and GetCounts read it. It starts empty, so
        /// filtering before the first Refresh yields no rows, and Cleanup sets it to null.
        /// </summary>
        private List<CompanyMaintainerVettingQuestionsEntityWrapper> _vettingTitleList;
        private User _user;
        private bool _isCategoryMapped;
        /// <summary>
        /// Title id to re-select once the list has been reloaded. RefreshOnNotesSaved and
        /// RefreshOnAddDeleteDocument set it, and it is set back to empty once the selection has
        /// been restored.
        /// </summary>
        private string _oldSelectedVettingTitleId;
        /// <summary>
        /// Allowed upload extensions. They are fetched in Refresh only while this is null, and the
        /// add-attachment dialog receives them as they stand.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Dialog filter string in the form "Name|*ext|Name|*ext", built by
        /// GetAllowedFileExtensions. When it is blank, AddDocument falls back to a fixed list.
        /// </summary>
        private String fileFilters;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// The five flags below are the checkbox filters. Each setter rebuilds the visible rows
        /// through OnCheckBoxClicked.
        /// </summary>
        private bool _pending;
        private bool _inProcess;
        private bool _failed;
        private bool _completed;
        private bool _myResponsibility;
        private ComplianceTabCountDetail _complianceTabCount;
        private PastApprovalDetails _approverDetail;
        private TitleAdditionalDetails _titleAdditionalDetail;
        #endregion

        #region Command Fields 

        private RelayCommand _viewCommand;
        private RelayCommand _reAssignCommand;
        private RelayCommand _passAllCommand;
        private RelayCommand _failAllCommand;
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _addDocumentCommand;
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _viewDocumentCommand;
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _passCommand;
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _failCommand;
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _showTitleDetailsCommand;
        #endregion

        #region Properties
        public List<MenuItem> ContextMenu
        {
            get
            {
                // Built on first access and then reused, so the View entry is always bound to the
                // same ViewCommand instance.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }
        public bool Pending
        {
            get
            {
                return this._pending;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value again does not rebuild the list.
                var valueChanged = Set(() => Pending, ref this._pending, value);
                if (valueChanged)
                    OnCheckBoxClicked();
            }
        }

        public bool InProcess
        {
            get
            {
                return this._inProcess;
            }
            set
            {
                var valueChanged = Set(() => InProcess, ref this._inProcess, value);
                if (valueChanged)
                    OnCheckBoxClicked();
            }
        }

        public bool Failed
        {
            get
            {
                return this._failed;
            }
            set
            {
                var valueChanged = Set(() => Failed, ref this._failed, value);
                if (valueChanged)
                    OnCheckBoxClicked();
            }
        }

        public bool Completed
        {
            get
            {
                return this._completed;
            }
            set
            {
                var valueChanged = Set(() => Completed, ref this._completed, value);
                if (valueChanged)
                    OnCheckBoxClicked();
            }
        }

        public bool MyResponsibility
        {
            get
            {
                return this._myResponsibility;
            }
            set
            {
                var valueChanged = Set(() => MyResponsibility, ref this._myResponsibility, value);
                if (valueChanged)
                    OnCheckBoxClicked();
            }
        }

        /// <summary>
        /// Created in the constructor and filled by GetCounts. Cleanup calls its own Cleanup and
        /// sets it to null, after which GetCounts skips its work.
        /// </summary>
        public ComplianceTabCountDetail ComplianceTabCount
        {
            get
            {
                return this._complianceTabCount;
            }
            set
            {
                Set(() => ComplianceTabCount, ref this._complianceTabCount, value);
            }
        }

        public PastApprovalDetails ApproverDetail
        {
            get
            {
                return this._approverDetail;
            }
            set
            {
                Set(() => ApproverDetail, ref this._approverDetail, value);
            }
        }
        /// <summary>
        /// When true, the rows are treated as read-only in the same way as a PendingSignOff or
        /// Rejected request, and IsMyResponsbility is forced to false on every row.
        /// </summary>
        public bool IsCallFromViewPage { get; set; }
        public TitleAdditionalDetails TitleAdditionalDetail
        {
            get
            {
                return _titleAdditionalDetail;
            }
            set
            {
                Set(() => TitleAdditionalDetail, ref _titleAdditionalDetail, value);
            }
        }

        #endregion

        #region Command Properties

        public RelayCommand ViewCommand
        {
            get
            {
                // Commands are created lazily on first access, which is why the Raise helpers test
                // the backing fields for null. View is enabled only while a row is selected.
                return this._viewCommand ?? (this._viewCommand = new RelayCommand(ViewDetail, CanViewDetail));
            }
        }

        public RelayCommand ReAssignCommand
        {
            get
            {
                return this._reAssignCommand ?? (this._reAssignCommand = new RelayCommand(ViewReassign, CanReassign));
            }
        }

        public RelayCommand PassAllCommand
        {
            get
            {
                // Enablement comes from CanPassAll and is re-evaluated by
                // RaisePassFailCommandChanges after each list rebuild or selection change.
                return this._passAllCommand ?? (this._passAllCommand = new RelayCommand(PassAll, CanPassAll));
            }
        }

        public RelayCommand FailAllCommand
        {
            get
            {
                return this._failAllCommand ?? (this._failAllCommand = new RelayCommand(FailAll, CanFailAll));
            }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> AddDocumentCommand
        {
            get
            {
                // The per-row commands below have no CanExecute, so they stay enabled and receive
                // the clicked row's wrapper as their parameter.
                return this._addDocumentCommand ?? (this._addDocumentCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(AddDocument));
            }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ViewDocumentCommand
        {
            get
            {
                return this._viewDocumentCommand ?? (this._viewDocumentCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(ViewDocument));
            }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> PassCommand
        {
            get
            {
                return this._passCommand ?? (this._passCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(Pass));
            }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> FailCommand
        {
            get
            {
                return this._failCommand ?? (this._failCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(Fail));
            }
        }

        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ShowTitleDetailsCommand
        {
            get
            {
                return this._showTitleDetailsCommand ?? (this._showTitleDetailsCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(GetTitleDetails));
            }
        }

        #endregion
        /// <summary>
        /// Only stores the context and prepares empty state; no data is fetched here. The rows and
        /// counts stay empty until Refresh runs.
        /// </summary>
        public CompanyMaintainerComplianceCollectionViewModel(string companyId, string vettingRequestId, string vettingRequestStatusId, string companyName, bool isCategoryMapped, User user, INavigationContext navigationContext, Action<bool> onViewClick)
            : base(navigationContext)
        {
            this._companyId = companyId;
            this._vettingRequestId = vettingRequestId;
            this._vettingRequestStatusId = vettingRequestStatusId;
            this._companyName = companyName;
            this._user = user;
            this._isCategoryMapped = isCategoryMapped;
            this._onViewClick = onViewClick;
            this._vettingTitleList = new List<CompanyMaintainerVettingQuestionsEntityWrapper>();
            this.ComplianceTabCount = new ComplianceTabCountDetail();
            this.IsCallFromViewPage = false;
        }

        #region Private Methods
        /// <summary>
        /// Fetches the permitted document types with a fixed group id and category name, then turns
        /// them into a file dialog filter. If the call is cancelled, the field keeps its earlier
        /// value. Example: entries ("PDF", ".pdf") and ("Word", ".docx") build
        /// "PDF|*.pdf|Word|*.docx|", and the trim removes the final bar.
        /// </summary>
        private async Task GetAllowedFileExtensions(CancellationToken token)
        {
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("VGRP00000036", "CompanyVettingDocuments", token);
            }
            catch (OperationCanceledException) { }
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                // Reset before concatenating so that a second call does not append to an old
                // filter. In C#, null plus a string behaves as an empty string, so the first pass
                // needs no special case.
                this.fileFilters = null;
                foreach (var document in _cloudEntityExtensionDetails)
                {
                    this.fileFilters = this.fileFilters + document.DetName + "|*" + document.DetExtension + "|";
                }

                // Trim removes bars from both ends, which drops the separator left after the last
                // entry.
                this.fileFilters = this.fileFilters.Trim('|');
            }


        }


        /// <summary>
        /// The context menu holds one View item wired to ViewCommand, so it follows the same enable
        /// rule of having a selected row.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var ret = new List<MenuItem>();

            ret.Add(new MenuItem
            {
                Label = "View",
                Command = ViewCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });

            return ret;
        }

        /// <summary>
        /// Rebuilds the visible rows from the cached full list using the current checkbox flags.
        /// Status flags add their matching rows in turn. Example: with Pending and MyResponsibility
        /// checked, the result is every pending row plus every my-responsibility row of any status.
        /// </summary>
        private void OnCheckBoxClicked()
        {
            // The visible list is emptied first because the filtered rows are new wrapper
            // instances rather than the ones already shown.
            this.Clear();
            if (this._vettingTitleList != null)
            {
                var titleApprover = new List<VettingApproverDetails>();
                if (Pending)
                {
                    // Status filters compare VettingTitleStatusShortCode against
                    // VettingQuestionsStatusEnum keys and keep only the entity, so a new wrapper
                    // is created for each row further down.
                    titleApprover.AddRange(this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue<VettingQuestionsStatusEnum>(VettingQuestionsStatusEnum.Pending)).Select(x => x.Entity).ToList());
                }

                if (InProcess)
                {
                    titleApprover.AddRange(this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue<VettingQuestionsStatusEnum>(VettingQuestionsStatusEnum.InProgress)).Select(x => x.Entity).ToList());
                }

                if (Failed)
                {
                    titleApprover.AddRange(this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue<VettingQuestionsStatusEnum>(VettingQuestionsStatusEnum.Failed)).Select(x => x.Entity).ToList());
                }

                if (Completed)
                {
                    titleApprover.AddRange(this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue<VettingQuestionsStatusEnum>(VettingQuestionsStatusEnum.Completed)).Select(x => x.Entity).ToList());
                }

                if (MyResponsibility)
                {
                    // Union with the default comparer skips entities already collected by a status
                    // filter, so a row matched by both is listed once when the entities compare
                    // equal.
                    titleApprover = titleApprover.Union(this._vettingTitleList.Where(x => x.IsMyResponsbility).Select(x => x.Entity).ToList()).ToList();
                    // This ordering is replaced by the final sort below. Because LINQ ordering is
                    // stable, it only survives among rows with equal IsMyResponsbility and
                    // VettingQuestionId.
                    titleApprover = titleApprover.OrderByDescending(x => x.SecondApproverRoleId).ToList();
                }

                // With no checkbox ticked, the filter shows every cached row rather than none.
                if (!(Pending || InProcess || Failed || Completed || MyResponsibility))
                {
                    titleApprover.AddRange(this._vettingTitleList.Select(x => x.Entity).ToList());
                }

                // Filters build from _vettingTitleList, never from the visible Items, so toggling
                // a checkbox cannot lose rows hidden by an earlier filter. Each rebuilt wrapper is
                // created with IsMyResponsbility as the wrapper computes it, and the override
                // applied in Refresh is applied again here for read-only requests.
                var filteredList = titleApprover.Select(x => new CompanyMaintainerVettingQuestionsEntityWrapper(x, this._user, this._isCategoryMapped, false, false, RefreshOnNotesSaved, NavigationContext)).ToList();
                if (IsReadOnlyRequest())
                {
                    filteredList.ForEach(x => x.IsMyResponsbility = false);
                }
                // My-responsibility rows come first, then rows sorted by question id. Example:
                // mine Q7, others Q2 and Q5 give the order Q7, Q2, Q5.
                filteredList = filteredList.OrderByDescending(x => x.IsMyResponsbility).ThenBy(x => x.Entity.VettingQuestionId).ToList();
                this.AddRange(filteredList);
                // PassAll and FailAll depend on the visible rows, so their enablement is
                // re-evaluated. The highlight flags are set again because the wrappers are new.
                RaisePassFailCommandChanges();
                HighlightPassFailButton();
            }
        }

        /// <summary>
        /// Counts come from the cached full list, so an active filter does not shrink the badge
        /// counts to the filtered subset.
        /// </summary>
        private void GetCounts()
        {
            // Guarded because Cleanup sets the count holder to null.
            if (this.ComplianceTabCount != null)
            {
                // Counts are taken from the cached full list right after a full load or a partial
                // refresh, and these compare VettingTitleStatusId, whereas the checkbox filters compare
                // VettingTitleStatusShortCode. A change to one status scheme must be mirrored in
                // both places.
                this.ComplianceTabCount.PendingCount = this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Pending)).Count();
                this.ComplianceTabCount.InProcessCount = this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.InProgress)).Count();
                this.ComplianceTabCount.FailedCount = this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count();
                this.ComplianceTabCount.CompletedCount = this._vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Completed)).Count();
                // This counts the wrapper flag, which Refresh forces to false for read-only
                // requests, so the count is zero there.
                this.ComplianceTabCount.MyResponsibilityCount = this._vettingTitleList.Where(x => x.IsMyResponsbility).Count();
            }
        }

        /// <summary>
        /// True for a PendingSignOff or Rejected request, or when the list was opened from the view
        /// page. Refresh tests the same condition inline, so a change here must also be made there.
        /// </summary>
        private bool IsReadOnlyRequest()
        {
            return (string.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue<CompanyVettingStatusEnum>(CompanyVettingStatusEnum.PendingSignOff)) || string.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue<CompanyVettingStatusEnum>(CompanyVettingStatusEnum.Rejected))) || IsCallFromViewPage;
        }

        /// <summary>
        /// Updates View and ReAssign. Commands that no binding has requested yet are still null and
        /// are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._viewCommand != null)
            {
                this._viewCommand.RaiseCanExecuteChanged();
            }

            if (this._reAssignCommand != null)
            {
                this._reAssignCommand.RaiseCanExecuteChanged();
            }
        }

        private void RaisePassFailCommandChanges()
        {
            if (this._passAllCommand != null)
            {
                this._passAllCommand.RaiseCanExecuteChanged();
            }

            if (this._failAllCommand != null)
            {
                this._failAllCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Loads every title for the request, with no id filter. A cancellation returns null. The
        /// busy counter is decremented in finally, so it stays balanced, and IsInitialLoad is
        /// cleared whether or not the call succeeds.
        /// </summary>
        private async Task<List<VettingApproverDetails>> GetItems()
        {
            List<VettingApproverDetails> vettingQuestionList = null;
            VettingTitleApprovalDetailsRequest request = new VettingTitleApprovalDetailsRequest() { VettingRequestId = _vettingRequestId };
            this.ReleaseCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                vettingQuestionList = await VMService.DataService.ShipsureMaintainerService.GetCompanyVettingDetailsV2(request);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.IsInitialLoad = false;
            }
            return vettingQuestionList;
        }

        /// <summary>
        /// Opens the add-attachment dialog with the title id, company id, chosen files, extension
        /// details and RefreshOnAddDeleteDocument. The dialog can then re-fetch only the affected
        /// row. A null wrapper or entity opens nothing.
        /// </summary>
        private void AddAttachments(IEnumerable<string> fileNames, CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (entityWrapper != null && entityWrapper.Entity != null)
            {
                Action<string> _onAdd = RefreshOnAddDeleteDocument;
                var input = new Dictionary<string, object>() { { "VettingTitleId", entityWrapper.Entity.VettingTitleId }, { "CompanyId", entityWrapper.Entity.CompanyId }, { "FilesToUpload", fileNames.ToList() }, { "RefreshList", _onAdd }, { "GetFileEntityExtensionDetails", _cloudEntityExtensionDetails } };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerAddAttachmentDialogView(NavigationContext, input);
            }
        }

        /// <summary>
        /// Chooses how to reload after an action. The pass path first sends a full-page message
        /// when the request status is about to change; RefreshAfterPass also sets
        /// isRequiredPageLoad in that case, so a second message with RefreshItem true follows.
        /// After that, a page-load or side-list flag sends a RefreshItem message, an unchanged
        /// request status refreshes rows in place, and a changed status sends a message. A null
        /// result does nothing.
        /// </summary>
        private void RefreshApproverPageOrList(VettingTitleActionResult result, bool isRequiredPageLoad, List<string> changedTitleList, bool isRefreshFromPass, bool isRequiredSideListToUpdate)
        {
            if (result != null)
            {
                if (isRefreshFromPass)
                {
                    //For refreshing page in 'RequestSubmittedToOwner' state where myresponsibilities get lost in next level.
                    if (result.IsRequestStatusGoingToChange)
                    {
                        RefreshSideList(true);
                    }

                    if (isRequiredPageLoad)
                    {
                        RefreshSideList(!isRequiredPageLoad);
                    }
                    else if (isRequiredSideListToUpdate)
                    {
                        RefreshSideList(!isRequiredSideListToUpdate);
                    }
                    else if (string.Equals(result.VettingRequestStatusId, _vettingRequestStatusId))
                    {
                        // The task is discarded, so this method returns before the rows are
                        // replaced.
                        _ = RefreshOnlyChangedItems(changedTitleList);
                    }
                    else
                    {
                        RefreshSideList(isRequiredPageLoad);
                    }
                }
                else
                {
                    // In the fail path, the else-if condition holds whenever the side-list flag is
                    // false, so every case other than a side-list update refreshes rows in place.
                    if (isRequiredSideListToUpdate)
                    {
                        RefreshSideList(!isRequiredSideListToUpdate);
                    }
                    else if (!isRequiredSideListToUpdate || string.Equals(result.VettingRequestStatusId, _vettingRequestStatusId))
                    {
                        _ = RefreshOnlyChangedItems(changedTitleList);
                    }
                }
            }
        }

        /// <summary>
        /// The argument is inverted into RefreshItem: true yields RefreshItem false, false yields
        /// RefreshItem true. The message carries ListSelectionModified and the navigation context
        /// id, or an empty string when there is no context.
        /// </summary>
        private void RefreshSideList(bool isRequiredPageLoad)
        {
            VettingApproverRefreshParameter param = new VettingApproverRefreshParameter() { CompanyId = _companyId, VettingRequestId = _vettingRequestId, RefreshItem = !isRequiredPageLoad };
            Messenger.Default.Send(new EntityChangedMessage<VettingApproverRefreshParameter>(param, ChangeTypes.ListSelectionModified, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// Decides whether a pass-all should reload the page. With no visible rows the answer is
        /// false. Otherwise it is true when no visible my-responsibility row is Failed, or when
        /// other rows exist and none of them is Failed. Example: other rows with one Failed and
        /// mine with one Failed gives false.
        /// </summary>
        private bool IsPageLoadForPassAll()
        {
            bool isPageLoad = false;
            if (this.Items != null && this.Items.Any())
            {
                var OtherTitleList = (this.Items.Where(x => x.IsMyResponsbility == false).ToList());
                var MyTitleList = (this.Items.Where(x => x.IsMyResponsbility).ToList());
                if (OtherTitleList != null && MyTitleList != null)
                {
                    if (OtherTitleList.Any() && (OtherTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count()) == 0)
                    {
                        isPageLoad = true;
                    }

                    if ((MyTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count()) < 1)
                    {
                        isPageLoad = true;
                    }
                }

            }
            return isPageLoad;
        }

        /// <summary>
        /// Re-fetches only the given title ids through CvtIds. The result is then filtered again on
        /// the client, so any returned row whose id was not requested is dropped. A cancellation
        /// returns null.
        /// </summary>
        private async Task<List<VettingApproverDetails>> GetChangedItems(List<string> changedTitleIds)
        {
            List<VettingApproverDetails> vettingQuestionList = null;
            VettingTitleApprovalDetailsRequest request;
            request = new VettingTitleApprovalDetailsRequest() { VettingRequestId = _vettingRequestId, CvtIds = changedTitleIds };
            try
            {
                vettingQuestionList = await VMService.DataService.ShipsureMaintainerService.GetCompanyVettingDetailsV2(request);
                if (vettingQuestionList != null && vettingQuestionList.Any())
                {
                    vettingQuestionList = vettingQuestionList.Where(x => changedTitleIds.Contains(x.VettingTitleId)).ToList();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                this.IsInitialLoad = false;
            }
            return vettingQuestionList;
        }

        /// <summary>
        /// Replaces each changed title that is currently visible with a fresh wrapper at the same
        /// index, so the row keeps its position. A changed title that is not visible is skipped,
        /// and its cache entry is left as it was. If nothing came back or no rows are shown, counts
        /// and selection are not touched and _oldSelectedVettingTitleId stays set.
        /// </summary>
        private async Task RefreshOnlyChangedItems(List<string> changedTitleList)
        {

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            List<VettingApproverDetails> changedTitles = await GetChangedItems(changedTitleList);
            if (changedTitles != null && changedTitles.Any() && this != null && this.Any())
            {
                foreach (var item in changedTitles)
                {
                    var title = this.Where(x => string.Equals(x.Entity.VettingTitleId, item.VettingTitleId)).FirstOrDefault();
                    if (title != null)
                    {
                        var index = this.IndexOf(title);
                        this.Remove(title);
                        // The new wrapper gets the same user, category flag and notes callback as
                        // in Refresh. The read-only override has to be re-applied, as it is below.
                        CompanyMaintainerVettingQuestionsEntityWrapper itemToInsert = new CompanyMaintainerVettingQuestionsEntityWrapper(item, this._user, this._isCategoryMapped, false, false, RefreshOnNotesSaved, NavigationContext);
                        if (IsReadOnlyRequest())
                        {
                            itemToInsert.IsMyResponsbility = false;
                        }
                        this.Insert(index, itemToInsert);
                        var cachedIndex = _vettingTitleList != null ? _vettingTitleList.FindIndex(x => string.Equals(x.Entity.VettingTitleId, item.VettingTitleId)) : -1;
                        if (cachedIndex >= 0)
                        {
                            // The cache entry is replaced by the same instance as the visible row,
                            // so later filtering and counting see the fresh data.
                            _vettingTitleList[cachedIndex] = itemToInsert;
                        }

                    }
                }
                // The cached full list is updated row by row above, so titles hidden by an active
                // filter stay in later filter results.
                GetCounts();
                HighlightPassFailButton();
                if (!string.IsNullOrWhiteSpace(_oldSelectedVettingTitleId))
                {
                    if (this != null && this.Any())
                    {
                        // The previously selected wrapper was removed and replaced, so the row is
                        // looked up again by id. If that title is not visible, the selection
                        // becomes null.
                        this.SelectedItem = this.Where(x => x.Entity.VettingTitleId == _oldSelectedVettingTitleId).FirstOrDefault();
                    }
                    // Cleared so that later refreshes do not jump back to this row.
                    _oldSelectedVettingTitleId = string.Empty;
                }
            }
        }

        #endregion

        #region Methods called by Command

        private bool CanViewDetail()
        {
            // Re-checked through RaiseCommandChanges whenever the selection changes.
            return this.SelectedItem != null;
        }

        private void ViewDetail()
        {
            if (this._onViewClick != null)
            {
                // true tells the owner to show the detail view; PassAll and FailAll pass false.
                this._onViewClick(true);
            }
        }

        private bool CanReassign()
        {
            return false;
        }

        private void ViewReassign()
        {
        }

        /// <summary>
        /// Runs the pass/fail update under the busy indicator. Any exception is caught, and the
        /// freshly constructed result is returned with its default values.
        /// </summary>
        private async Task<VettingTitleActionResult> PassFailAsync(List<VettingTitleUpdateRequest> list)
        {
            var result = new VettingTitleActionResult();
            this.AddIsBusy();

            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.PassFailVettingTitle(list);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            return result;
        }
        /// <summary>
        /// Same flow as PassFailAsync: busy indicator, same service call, default result on any
        /// exception.
        /// </summary>
        private async Task<VettingTitleActionResult> PassFailAllAsync(List<VettingTitleUpdateRequest> list)
        {
            var result = new VettingTitleActionResult();
            this.AddIsBusy();

            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.PassFailVettingTitle(list);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            return result;
        }
        /// <summary>
        /// Opens the attachment viewer for the row and passes its ownership flag along with
        /// RefreshOnAddDeleteDocument, so a deleted document refreshes just that row.
        /// </summary>
        private void ViewDocument(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            Dictionary<string, object> input = new Dictionary<string, object>() { { "CompanyId", entityWrapper.Entity.CompanyId }, { "TitleId", entityWrapper.Entity.VettingTitleId }, { "TitleName", entityWrapper.Entity.VettingTitleName }, { "VettingRequestId", entityWrapper.Entity.VettingRequestId }, { "IsMyResponsibility", entityWrapper.IsMyResponsbility } };
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerViewAttachmentDialogView(NavigationContext, input, RefreshOnAddDeleteDocument);
        }

        /// <summary>
        /// Shows a multi-select open dialog. With no server-provided filter, a fixed list ending in
        /// an all-types entry is used; otherwise "All Files|*.*|" is put in front. Example:
        /// fileFilters "PDF|*.pdf" becomes "All Files|*.*|PDF|*.pdf". Files are added only when the
        /// dialog returns true with at least one name.
        /// </summary>
        private void AddDocument(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            string integratedFileFilters = null;
            if (String.IsNullOrWhiteSpace(this.fileFilters))
            {
                integratedFileFilters = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
            }
            else
            {
                integratedFileFilters = "All Files|*.*|" + fileFilters;
            }

            FileDialogParameters param = new FileDialogParameters(true) { Filter = integratedFileFilters, Title = "Open", Multiselect = true };
            VMService.DialogService.OpenFileDialog(param, (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames, entityWrapper);
                }
            });
        }

        /// <summary>
        /// The row is looked up again in Items by title id, so the current wrapper is used even if
        /// the passed one was since replaced. The checks run in order: the creator check, then the
        /// required-document check, then the single-row pass dialog.
        /// </summary>
        private async void Pass(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (this.Items != null && this.Items.Any() && entityWrapper != null && entityWrapper.Entity != null)
            {
                var result = new VettingTitleActionResult();
                var seletedItem = this.Items.Where(x => x.Entity.VettingTitleId == entityWrapper.Entity.VettingTitleId)?.FirstOrDefault();
                if (seletedItem != null)
                {
                    var isCheckValidatedBySameUser = CheckValidatedBySameUser(seletedItem.Entity);
                    if (String.IsNullOrWhiteSpace(isCheckValidatedBySameUser))
                    {
                        var response = IsDocumentRequiredCheck(new List<CompanyMaintainerVettingQuestionsEntityWrapper> { seletedItem });
                        if (response.ISProceedForPass)
                        {
                            List<VettingTitleUpdateRequest> input = new List<VettingTitleUpdateRequest>();
                            // Level carries the wrapper's LevelActionPerformed so the update is
                            // recorded against the approval level this user acted at.
                            input.Add(new VettingTitleUpdateRequest { IsVettingTitlePass = true, VettingTitleId = seletedItem.Entity.VettingTitleId, VettingRequestId = seletedItem.Entity.VettingRequestId, Level = seletedItem.LevelActionPerformed });
                            // An empty selected id with the all flag false marks a single-row
                            // request, and the dialog is given this row's id.
                            VMService.ModuleNavigationService.CompanyMaintainerNavigation.ApproverPassDialogView(NavigationContext, CreateInputOfDictionaryType(input, seletedItem.Entity.VettingTitleId, false));
                        }
                        else
                        {
                            ShowRequiredDocumentValidation(response, false);
                        }
                    }
                    else
                    {
                        ShowSameUserValidation(isCheckValidatedBySameUser);
                    }
                }
              }
        }

        /// <summary>
        /// Same lookup and creator check as Pass, but there is no document check, since documents
        /// are only required as evidence for passing.
        /// </summary>
        private async void Fail(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (this.Items != null && this.Items.Any() && entityWrapper != null && entityWrapper.Entity != null)
            {
                var result = new VettingTitleActionResult();
                var seletedItem = this.Items.Where(x => x.Entity.VettingTitleId == entityWrapper.Entity.VettingTitleId)?.FirstOrDefault();
                if (seletedItem != null && seletedItem.Entity != null)
                {
                    var isCheckValidatedBySameUser = CheckValidatedBySameUser(seletedItem.Entity);
                    if (String.IsNullOrWhiteSpace(isCheckValidatedBySameUser))
                    {
                        List<VettingTitleUpdateRequest> input = new List<VettingTitleUpdateRequest>();

                        input.Add(new VettingTitleUpdateRequest { IsVettingTitlePass = false, VettingTitleId = seletedItem.Entity.VettingTitleId, VettingRequestId = seletedItem.Entity.VettingRequestId, Level = seletedItem.LevelActionPerformed });
                        VMService.ModuleNavigationService.CompanyMaintainerNavigation.ApproverFailDialogView(NavigationContext, CreateInputOfDictionaryType(input, seletedItem.Entity.VettingTitleId, false));
                    }
                    else
                    {
                       ShowSameUserValidation(isCheckValidatedBySameUser);
                    }
    }
            }
        }
        /// <summary>
        /// Collapses the detail view first, even when no rows qualify. It then passes every visible
        /// my-responsibility row. The creator check looks only at the first such row, while the
        /// document check covers them all and lists the offending question ids.
        /// </summary>
        private async void PassAll()
        {
            if (this._onViewClick != null)
            {
                this._onViewClick(false);
            }

            if (this.Items != null && this.Items.Any())
            {
                List<VettingTitleUpdateRequest> input = new List<VettingTitleUpdateRequest>();
                var selectedTitles = this.Items.Where(x => x.IsMyResponsbility).ToList();
                if (selectedTitles != null && selectedTitles.Any())
                {
                    var details = selectedTitles.FirstOrDefault() != null ? selectedTitles.FirstOrDefault().Entity : null;
                    var isCheckValidatedBySameUser = CheckValidatedBySameUser(details);
                    if (String.IsNullOrWhiteSpace(isCheckValidatedBySameUser))
                    {
                        var response = IsDocumentRequiredCheck(selectedTitles);
                        if (response.ISProceedForPass)
                        {
                            selectedTitles.ForEach(x => { input.Add(new VettingTitleUpdateRequest { VettingTitleId = x.Entity.VettingTitleId, VettingRequestId = x.Entity.VettingRequestId, Level = x.LevelActionPerformed, IsVettingTitlePass = true }); });
                            // An empty selected id together with the all flag tells the dialog
                            // that the request covers several titles.
                            VMService.ModuleNavigationService.CompanyMaintainerNavigation.ApproverPassDialogView(NavigationContext, CreateInputOfDictionaryType(input, string.Empty, true));
                        }
                        else
                        {
                            ShowRequiredDocumentValidation(response, true);
                        }
                    }
                    else
                    {
                        ShowSameUserValidation(isCheckValidatedBySameUser);
                    }
                    
                }

                
            }

        }

        /// <summary>
        /// Like PassAll, but rows that are already Failed are left out, and no document check is
        /// made before opening the fail dialog.
        /// </summary>
        private async void FailAll()
        {
            if (this._onViewClick != null)
            {
                this._onViewClick(false);
            }

            if (this.Items != null && this.Items.Any())
            {
                List<VettingTitleUpdateRequest> input = new List<VettingTitleUpdateRequest>();
                var selectedTitles = this.Items.Where(x => x.IsMyResponsbility && x.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).ToList();
                if (selectedTitles != null && selectedTitles.Any())
                {
                    var details = selectedTitles.FirstOrDefault()!=null? selectedTitles.FirstOrDefault().Entity : null;
                    var isCheckValidatedBySameUser = CheckValidatedBySameUser(details);
                    if (String.IsNullOrWhiteSpace(isCheckValidatedBySameUser))
                    {
                        selectedTitles.ForEach(x => { input.Add(new VettingTitleUpdateRequest { VettingTitleId = x.Entity.VettingTitleId, VettingRequestId = x.Entity.VettingRequestId, Level = x.LevelActionPerformed, IsVettingTitlePass = false }); });
                        VMService.ModuleNavigationService.CompanyMaintainerNavigation.ApproverFailDialogView(NavigationContext, CreateInputOfDictionaryType(input, string.Empty, true));
                    }
                    else
                    {
                        ShowSameUserValidation(isCheckValidatedBySameUser);
                    }
                }                                    
            }

        }

        private bool CanPassAll()
        {
            // Enabled when at least one visible row has IsInMyCurrentResponsibility and is not
            // Completed; the negated "< 1" test means a count of one or more. PassAll itself
            // collects rows by IsMyResponsbility.
            return this.Items != null && !(this.Items.Where(x => x.IsInMyCurrentResponsibility && x.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Completed)).Count() < 1);
        }
        private bool CanFailAll()
        {
            // Uses the same row selection as FailAll: at least one visible my-responsibility row
            // that is not already Failed.
            return this.Items != null && !(this.Items.Where(x => x.IsMyResponsbility && x.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count() < 1);
        }
        /// <summary>
        /// Sets the approved and disapproved flags on each visible my-responsibility row from this
        /// user's recorded action, and the two flags are always opposite. A null action counts as
        /// not passed. A row where the user matches neither approver keeps its previous flags.
        /// </summary>
        private void HighlightPassFailButton()
        {
            if (this.Items != null && this.Items.Any())
            {
                
                this.Items.ToList().ForEach(x =>
                {
                    if (x.IsMyResponsbility)
                    {
                        // With a single approval, the current approver's action is used first, and
                        // the past approver's only when the user is not the current one.
                        if (x.Entity.IsRequiredOnlyOneApproval)
                        {
                            if (string.Equals(x.Entity.CurrentApproverUserId, _user.UserId))
                            {
                                x.VettingStatusApproved = (x.Entity.CurrentUserActionIsPass != null && x.Entity.CurrentUserActionIsPass.Value) ? true : false;
                                x.VettingStatusDisapproved = (x.Entity.CurrentUserActionIsPass != null && x.Entity.CurrentUserActionIsPass.Value) ? false : true;
                            }
                            else if (string.Equals(x.Entity.PastApproverUserId, _user.UserId))
                            {
                                x.VettingStatusApproved = (x.Entity.PastUserActionIsPass != null && x.Entity.PastUserActionIsPass.Value) ? true : false;
                                x.VettingStatusDisapproved = (x.Entity.PastUserActionIsPass != null && x.Entity.PastUserActionIsPass.Value) ? false : true;
                            }
                        }
                        else
                        {
                            // With two approvals, the current approver's action is used only while
                            // no past approver is recorded. Once one exists, only a user matching
                            // the past approver gets flags.
                            if (string.IsNullOrWhiteSpace(x.Entity.PastApproverUserId))
                            {
                                if (string.Equals(x.Entity.CurrentApproverUserId, _user.UserId))
                                {
                                    x.VettingStatusApproved = (x.Entity.CurrentUserActionIsPass != null && x.Entity.CurrentUserActionIsPass.Value) ? true : false;
                                    x.VettingStatusDisapproved = (x.Entity.CurrentUserActionIsPass != null && x.Entity.CurrentUserActionIsPass.Value) ? false : true;
                                }
                            }
                            else if (string.Equals(x.Entity.PastApproverUserId, _user.UserId))
                            {
                                x.VettingStatusApproved = (x.Entity.PastUserActionIsPass != null && x.Entity.PastUserActionIsPass.Value) ? true : false;
                                x.VettingStatusDisapproved = (x.Entity.PastUserActionIsPass != null && x.Entity.PastUserActionIsPass.Value) ? false : true;
                            }
                        }
                    }
                });
            }
        }


        /// <summary>
        /// Packs the update requests, the selected title id and the all-rows flag under the keys
        /// the pass and fail dialogs are opened with.
        /// </summary>
        private Dictionary<string, object> CreateInputOfDictionaryType(List<VettingTitleUpdateRequest> input, string selectedTitleId, bool isForFailPassAll)
        {
            Dictionary<string, object> inputDictionary = new Dictionary<string, object>() { { "VettingPassFailRequest", input }, { "SelectedTitleId", selectedTitleId }, { "IsForFailPassAll", isForFailPassAll } };
            return inputDictionary;
        }
        /// <summary>
        /// Decides how to reload after a pass. For a single pass, the side-list flag is set when
        /// exactly one visible row is Failed and it is the passed title, using statuses from before
        /// the refresh. Example: A Failed and B Pending, pass A, gives a side-list message. A
        /// request status change forces a page load. On failure, the first error message is shown,
        /// but only if rows are visible.
        /// </summary>
        public void RefreshAfterPass(PassActionParameter result)
        {
            if (result != null && result.ActionResult != null && this.Items!=null && this.Items.Any())
            {
                if (result.ActionResult.IsActionSuccess)
                {
                    bool isPageLoad = false;
                    bool isotherItemPending = false;
                    if (!result.IsForAllPass)
                    {
                        // Only the first visible row among the selected ids is checked. The status
                        // used is the one shown before this pass.
                        var changedTitle = this.Items.Where(x => result.SelectedTitleIds.Contains(x.Entity.VettingTitleId)).FirstOrDefault();
                        if(this.Items.Where(x=>x.Entity.VettingTitleStatusId== EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count()==1 && string.Equals(changedTitle.Entity.VettingTitleStatusId, EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)))
                        {
                            isotherItemPending = true;
                        }

                        if (result.ActionResult.IsRequestStatusGoingToChange)
                        {
                            isPageLoad = true;
                        }
                    }
                    else
                    {
                        if (result.ActionResult.IsRequestStatusGoingToChange)
                        {
                            isPageLoad = true;
                        }
                        else
                        {
                            // Without a request status change, pass-all decides from the visible
                            // rows through IsPageLoadForPassAll.
                            isPageLoad = this.IsPageLoadForPassAll();
                        }
                    }
                    RefreshApproverPageOrList(result.ActionResult, isPageLoad, result.SelectedTitleIds, true, isotherItemPending);
                }
                else
                {
                    if (result.ActionResult.CompanyVettingTitleList != null && result.ActionResult.CompanyVettingTitleList.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, result.ActionResult.CompanyVettingTitleList.FirstOrDefault().ErrorMessage);
                    }
                }
            }

        }

        public void RefreshAfterFail(FailActionParameter result)
        {
            if (result != null && result.ActionResult != null && this.Items!=null && this.Items.Any())
            {
                if (result.ActionResult.IsActionSuccess)
                {
                    // Both branches compute the same thing, namely that no visible row is Failed
                    // as of before this action. So the first failure sends a side-list message,
                    // while a further failure, with a row already Failed, refreshes rows in place.
                    bool isotherItemPending = !result.IsForAllFail ? this.Items.ToList().TrueForAll(x => x.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)) : this.Items.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue<VettingTitleStatus>(VettingTitleStatus.Failed)).Count() == 0;
                    RefreshApproverPageOrList(result.ActionResult, false, result.SelectedTitleIds, false, isotherItemPending);
                }
                else
                {
                    if (result.ActionResult.CompanyVettingTitleList != null && result.ActionResult.CompanyVettingTitleList.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, result.ActionResult.CompanyVettingTitleList.FirstOrDefault().ErrorMessage);
                    }
                }
            }

        }
        /// <summary>
        /// Passing is allowed unless some item requires a document and has no attachments. Those
        /// items' VettingQuestionId values, not their title ids, go into TitleId for the message. A
        /// null or empty list is allowed to proceed.
        /// </summary>
        public DocumentRequiredValidationViewModel IsDocumentRequiredCheck(List<CompanyMaintainerVettingQuestionsEntityWrapper> items)
        {
            DocumentRequiredValidationViewModel response = new DocumentRequiredValidationViewModel();
            response.ISProceedForPass = true;
            if (items != null && items.Any())
            {
                var selectedItemsMissingRequiredDocument = items.Where(x => x.Entity.IsDocumentRequired && x.Entity.AttachmentCount == 0).ToList();
                if (selectedItemsMissingRequiredDocument != null && selectedItemsMissingRequiredDocument.Any())
                {
                    response.ISProceedForPass = false;
                    response.TitleId = selectedItemsMissingRequiredDocument.Select(x => x.Entity.VettingQuestionId).ToList();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns a warning text when the entity's creator is the current user, and null
        /// otherwise. A null entity or user gives null, so the action goes ahead.
        /// </summary>
        private string CheckValidatedBySameUser(VettingApproverDetails details)
        {
            string isValidationHappend = null;
            if (details != null)
            {
                if(this._user != null && details.CreatedBy == this._user.UserId)
                {
                    isValidationHappend = "This action is restricted. You cannot Pass the title of the vetting request created by yourself";
                }
            }
            return isValidationHappend;
        }

        private void ShowSameUserValidation(string errorMessage)
        {
            // Shown as a warning alert. The same text is used for both pass and fail actions.
            VMService.DialogService.AlertOnUI(MessageType.Warning, errorMessage);
        }

        /// <summary>
        /// For pass-all with listed ids, the message names them comma-separated, for example "IDs
        /// Q1, Q4". A single pass, or a pass-all with no ids, uses the general single-question
        /// text.
        /// </summary>
        public void ShowRequiredDocumentValidation(DocumentRequiredValidationViewModel response, bool isForPassAll)
        {

            string message = isForPassAll ? ((response.TitleId != null && response.TitleId.Any()) ? String.Format("The document(s) for vetting questions with IDs {0} are required as evidence to pass the vetting questions. Kindly attach the relevant documents and then attempt to pass.", string.Join(", ", response.TitleId)) : "A Document is required as evidence to pass this vetting question. Kindly attach the relevant document type and then attempt to pass.") : "A Document is required as evidence to pass this vetting question. Kindly attach the relevant document type and then attempt to pass.";
            VMService.DialogService.Alert(message);

        }

        /// <summary>
        /// Builds a new details object for each request so the panel starts empty, and shows busy
        /// state on that object rather than on the list. Guidance comes from the title description.
        /// Evidence types are joined with ", ", and a cancelled call or a null result leaves the
        /// list empty, so EvidenceType becomes empty.
        /// </summary>
        private async void GetTitleDetails(CompanyMaintainerVettingQuestionsEntityWrapper title)
        {
            if (title != null)
            {
                TitleAdditionalDetail = new TitleAdditionalDetails();
                List<VettingDocumentTypeList> typeList = new List<VettingDocumentTypeList>();
                TitleAdditionalDetail.AddIsBusy();
                try
                {
                    typeList = await VMService.DataService.ShipsureMaintainerService.GetApplicableDocumentType(title.Entity.VettingTitleId);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    TitleAdditionalDetail.RemoveIsBusy();
                }
                TitleAdditionalDetail.Guidance = title.Entity.VettingTitleDescription;
                if (typeList != null && typeList.Any())
                {
                    
                   TitleAdditionalDetail.EvidenceType= String.Join(", ", typeList.Select(x => x.Description));
              
                }
                else
                {
                    TitleAdditionalDetail.EvidenceType = String.Empty;
                }
            }
        }

        public void RefreshOnNotesSaved(string vettingTitleId)
        {
            // Remembered so the row is re-selected after its wrapper is replaced. Each wrapper
            // receives this method as its notes-saved callback.
            _oldSelectedVettingTitleId = vettingTitleId;
            List<string> changedList = new List<string> { vettingTitleId };
            _= RefreshOnlyChangedItems(changedList);
        }

        public void RefreshOnAddDeleteDocument(string vettingTitleId)
        {
            // Used by the attachment dialogs. It re-fetches only this title and then restores the
            // selection.
            _oldSelectedVettingTitleId = vettingTitleId;
            List<string> changedList = new List<string> { vettingTitleId };
            _=  RefreshOnlyChangedItems(changedList);
        }
        #endregion

        #region Methods Overridden from SpecialisedObservableCollection
        // Refresh the view model.

        public override async void Refresh()
        {

            // Cleared before loading, so the list shows no rows while the fetch runs.
            this.Clear();

            List<VettingApproverDetails> titleList = await GetItems();

            // Extensions are fetched only while the field is null. An empty result is kept and not
            // fetched again, while a null or cancelled result is retried on the next Refresh.
            if (_cloudEntityExtensionDetails == null)
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                await GetAllowedFileExtensions(token);
            }


            // With no titles returned, nothing is added and the cache and counts keep their
            // previous values.
            if (titleList != null && titleList.Any())
            {
                // Select is deferred, so each enumeration builds new wrappers. The ToList calls
                // below fix one set of instances before they are shown and cached.
                var filteredList = titleList.Select(x => new CompanyMaintainerVettingQuestionsEntityWrapper(x, this._user, this._isCategoryMapped, false, false, RefreshOnNotesSaved, NavigationContext));
                if (filteredList != null && filteredList.Any())
                {

                    // Same condition as IsReadOnlyRequest: such rows are shown without ownership,
                    // which also zeroes the my-responsibility count and keeps them out of pass-all
                    // and fail-all.
                    if ((string.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue<CompanyVettingStatusEnum>(CompanyVettingStatusEnum.PendingSignOff)) || string.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue<CompanyVettingStatusEnum>(CompanyVettingStatusEnum.Rejected))) || IsCallFromViewPage)
                    {
                        filteredList = filteredList.ToList().Select(x =>
                        {
                            x.IsMyResponsbility = false;
                            return x;
                        }).ToList();
                    }
                    // Same order as the checkbox filter: my-responsibility rows first, then by
                    // question id.
                    filteredList = filteredList.OrderByDescending(x => x.IsMyResponsbility).ThenBy(x => x.Entity.VettingQuestionId).ToList();

                    this.AddRange(filteredList);
                    // By this point filteredList is already a list, so the cache holds the same
                    // wrapper instances as the visible rows.
                    _vettingTitleList = filteredList.ToList();
                    GetCounts();
                    HighlightPassFailButton();
                    // Restores the row chosen before a reload that was triggered by a notes or
                    // document change, then forgets it.
                    if (!string.IsNullOrWhiteSpace(_oldSelectedVettingTitleId))
                    {
                        if (this != null && this.Any())
                        {
                            this.SelectedItem = this.Where(x => x.Entity.VettingTitleId == _oldSelectedVettingTitleId).FirstOrDefault();
                        }
                        _oldSelectedVettingTitleId = string.Empty;
                    }
                }
            }
            // Raised outside the branch, so pass/fail enablement is updated even when no titles
            // were loaded.
            RaisePassFailCommandChanges();
            base.Refresh();
        }

        // Respond to a change in the selected items.

        public override void SelectedItemsChanged(ObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper> selectedItems)
        {
            // Both command groups are re-evaluated because View depends on the selection and the
            // pass/fail rules read the rows.
            RaiseCommandChanges();
            RaisePassFailCommandChanges();
            // Only the first selected entity is broadcast; no selection, or a wrapper without an
            // entity, sends null.
            VettingApproverDetails selectedTitle = selectedItems != null && selectedItems.FirstOrDefault() != null && selectedItems.FirstOrDefault().Entity != null ? selectedItems.FirstOrDefault().Entity : null;
            // The message is tagged with the navigation context id so it is scoped to this
            // context.
            Messenger.Default.Send<SelectionMessage<VettingApproverDetails>>(new SelectionMessage<VettingApproverDetails>(selectedTitle, NavigationContext.ID));

            base.SelectedItemsChanged(selectedItems);
        }

        // Do cleanup
        public override void Cleanup()
        {

            // Dropping the commands means any later property access builds new ones.
            this._failCommand = null;
            this._passCommand = null;
            this._addDocumentCommand = null;
            this._failAllCommand = null;
            this._passAllCommand = null;
            this._viewCommand = null;
            this._reAssignCommand = null;
            this._showTitleDetailsCommand = null;
            // After this, OnCheckBoxClicked skips its work because of its null test.
            this._vettingTitleList = null;
            this.SelectedItem = null;
            this._user = null;

            if (this._onViewClick != null)
            {
                this._onViewClick = null;
            }
            if (this._approverDetail != null)
            {
                this._approverDetail = null;
            }
            if (_contextMenu != null)
            {
                // The menu list is emptied before the reference is dropped, so any holder of the
                // same list also sees it empty.
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (this._complianceTabCount != null)
            {
                // The count holder gets its own Cleanup before being dropped, and GetCounts then
                // skips its work.
                this._complianceTabCount.Cleanup();
                this._complianceTabCount = null;
            }
            this._user = null;
            base.Cleanup();
        }
        #endregion

    }
}
