/*
 * Lists the vetting questions of one vetting request for approver sign-off and lets the user
 * filter them, fail them one at a time or all at once, reverse a fail, and add or view supporting
 * documents. Refresh loads every title from the data service, wraps each one, keeps the full set
 * in a private cache and puts it into the visible collection. The Failed and Completed check boxes
 * rebuild the visible rows from that cache. After a fail or reversal, the code either broadcasts a
 * message through Messenger so the surrounding page reloads, or refetches only the changed titles
 * and swaps them into place. A per-row responsibility flag is all-or-nothing across the list, and
 * it gates Fail All.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <summary>
    /// Observable collection of wrapped vetting titles. The base class supplies Items,
    /// SelectedItem, the busy counter and the cancellation token helpers used below.
    /// </summary>
    public class VettingApproverSignOffComplianceCollectionViewModel : SpecialisedObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper>
    {
        #region Private
        /// <summary>
        /// Owner callback. ViewDetail calls it with true and FailAll calls it with false.
        /// </summary>
        private Action<bool> _onViewClick;
        /// <summary>
        /// Owner callback. At the end of Refresh it receives true only when every visible row is
        /// the current user's responsibility.
        /// </summary>
        private Action<bool> _enableActionDependingOnResponsibility;
        /// <summary>
        /// Holds label|pattern pairs joined by '|', built by GetAllowedFileExtensions. While it is
        /// null or blank, AddDocument falls back to its built-in filter.
        /// </summary>
        private string fileFilters;

        /// <summary>
        /// Allowed extension details from the document service, handed unchanged to the
        /// add-attachment dialog.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private string _companyId;
        private string _companyName;
        private string _vettingRequestStatusId;
        private string _vettingRequestId;
        private bool _isCategoryMapped;
        private bool _isSignOffRoleAssigned;
        private User _user;
        /// <summary>
        /// Title id recorded by the notes and document callbacks so the row can be selected again
        /// once it is rebuilt. It is cleared after use so later refreshes do not reselect it.
        /// </summary>
        private string _oldSelectedVettingTitleId;
        /// <summary>
        /// Full, unfiltered cache of the loaded rows. The visible collection can be a subset of it
        /// while a filter is on, and both the filters and the counts read from it.
        /// </summary>
        private List<CompanyMaintainerVettingQuestionsEntityWrapper> _vettingTitleList;
        private List<MenuItem> _contextMenu;
        #endregion

        #region Properties
        /// <summary>
        /// Built on first access. It holds a single View entry bound to ViewCommand.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return this._contextMenu ?? (this._contextMenu = InitialiseContextMenu());
            }
        }

        private bool _failed;
        /// <summary>
        /// Set returns true only when the value actually changes, so setting the same value does
        /// not rebuild the rows.
        /// </summary>
        public bool Failed
        {
            get { return _failed; }
            set { if (Set(() => Failed, ref _failed, value)) OnCheckBoxClicked(); }
        }

        private bool _completed;
        public bool Completed
        {
            get { return _completed; }
            set { if (Set(() => Completed, ref _completed, value)) OnCheckBoxClicked();  }
        }

        private bool _myResponsibility;
        /// <summary>
        /// Changing this rebuilds the rows like the other two flags, although the rebuild itself
        /// reads only Failed and Completed.
        /// </summary>
        public bool MyResponsibility
        {
            get { return _myResponsibility; }
            set { if (Set(() => MyResponsibility, ref _myResponsibility, value)) OnCheckBoxClicked(); }
        }

        private ComplianceTabCountDetail _complianceTabCount;
        /// <summary>
        /// Recreated empty at the start of each Refresh and filled by GetCounts.
        /// </summary>
        public ComplianceTabCountDetail ComplianceTabCount
        {
            get { return _complianceTabCount; }
            set { Set(() => ComplianceTabCount, ref _complianceTabCount, value); }
        }

        private PastApprovalDetails _approverDetail;
        public PastApprovalDetails ApproverDetail
        {
            get { return _approverDetail; }
            set { Set(() => ApproverDetail, ref _approverDetail, value); }
        }

        /// <summary>
        /// When true, every row's responsibility flag is cleared in Refresh, in the filter rebuild
        /// and in the single-row refresh. That leaves Fail All disabled, because CanFailAll needs
        /// at least one responsible row.
        /// </summary>
        public bool IsCallFromViewPage { get; set; }

        private TitleAdditionalDetails _titleAdditionalDetail;
        public TitleAdditionalDetails TitleAdditionalDetail
        {
            get { return _titleAdditionalDetail; }
            set { Set(() => TitleAdditionalDetail, ref _titleAdditionalDetail, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _viewCommand;
        /// <summary>
        /// Enabled only while a row is selected. SelectedItemsChanged re-queries it through
        /// RaiseCommandChanges.
        /// </summary>
        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetail, CanViewDetail));
            }
        }

        private RelayCommand _failAllCommand;
        /// <summary>
        /// Guarded by CanFailAll, which is re-queried after every rebuild and refresh.
        /// </summary>
        public RelayCommand FailAllCommand
        {
            get
            {
                return _failAllCommand ?? (_failAllCommand = new RelayCommand(FailAll, CanFailAll));
            }
        }

        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _addDocumentCommand;
        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> AddDocumentCommand
        {
            get
            {
                return _addDocumentCommand ?? (_addDocumentCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(AddDocument));
            }
        }

        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _viewDocumentCommand;
        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ViewDocumentCommand
        {
            get
            {
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(ViewDocument));
            }
        }

        /// <summary>
        /// Acts as a toggle: a failed row goes to the reversal confirmation and any other row goes
        /// to the fail dialog.
        /// </summary>
        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _failCommand;
        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> FailCommand
        {
            get
            {
                return _failCommand ?? (_failCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(Fail));
            }
        }

        private RelayCommand _addNotesCommand;
        public RelayCommand AddNotesCommand
        {
            get
            {
                return _addNotesCommand ?? (_addNotesCommand = new RelayCommand(AddNotes));
            }
        }

        private RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> _showTitleDetailsCommand;
        public RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper> ShowTitleDetailsCommand
        {
            get
            {
                return _showTitleDetailsCommand ?? (_showTitleDetailsCommand = new RelayCommand<CompanyMaintainerVettingQuestionsEntityWrapper>(GetTitleDetails));
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Only stores context and callbacks; no data is loaded until Refresh runs.
        /// IsCallFromViewPage starts false and has to be set before Refresh for it to take effect.
        /// </summary>
        public VettingApproverSignOffComplianceCollectionViewModel(string companyId, string companyName, bool isCategoryMapped, bool isSignOffRoleAssigned, string vettingRequestId, string vettingRequestStatusId, User user, INavigationContext navigationContext, Action<bool> onViewClick, Action<bool> enableActionDependingOnResponsibility)
            : base(navigationContext)
        {
            _companyId = companyId;
            _companyName = companyName;
            _vettingRequestId = vettingRequestId;
            _vettingRequestStatusId = vettingRequestStatusId;
            _isCategoryMapped = isCategoryMapped;
            _isSignOffRoleAssigned = isSignOffRoleAssigned;
            _user = user;
            _onViewClick = onViewClick;
            _enableActionDependingOnResponsibility = enableActionDependingOnResponsibility;
            _vettingTitleList = new List<CompanyMaintainerVettingQuestionsEntityWrapper>();
            IsCallFromViewPage = false;
        }
        #endregion

        #region Non Public
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> _items = new List<MenuItem>();
            _items.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = new ResourceIcon("ViewGeometry") });
            return _items;
        }

        /// <summary>
        /// Rebuilds the visible rows from the cache. Failed and Completed are combined as a union,
        /// and with neither set every cached row is shown. For example, with a cache of 5 where 2
        /// are failed and 1 is completed: Failed alone shows 2 rows, both flags show 3, and neither
        /// shows 5. New wrappers are created from the entities, so wrapper state is recomputed by
        /// the calls at the end.
        /// </summary>
        private void OnCheckBoxClicked()
        {
            if (_vettingTitleList != null)
            {
                List<VettingApproverDetails> filteredItems = new List<VettingApproverDetails>();

                if (Failed)
                {
                    // The filter compares the status short code with the question-status enum key,
                    // while GetCounts compares the status id with the title-status enum key.
                    filteredItems.AddRange(_vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Failed)).Select(x => x.Entity).ToList());
                }
                if (Completed)
                {
                    filteredItems.AddRange(_vettingTitleList.Where(x => x.Entity.VettingTitleStatusShortCode == EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed)).Select(x => x.Entity).ToList());
                }
                if (!Failed && !Completed)
                {
                    filteredItems.AddRange(_vettingTitleList.Select(x => x.Entity).ToList());
                }
                // Clears the visible rows before AddRange so the rebuilt rows are not appended to
                // the old ones.
                this.Clear();

                var items = filteredItems.Select(x => new CompanyMaintainerVettingQuestionsEntityWrapper(x, _user, _isCategoryMapped, _isSignOffRoleAssigned, true, RefreshOnNotesSaved, NavigationContext)).ToList();
                // A request that is not pending sign-off, or a view opened from the view page, has
                // no row owned by the user.
                if (!String.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)) || IsCallFromViewPage)
                    items.ForEach(x => { x.IsMyResponsbility = false; });
                if (items != null && items.Any())
                {
                    // Makes responsibility all-or-nothing. With 3 rows where one is not the
                    // user's, all three end up false.
                    if (items.Any(x => !x.IsMyResponsbility))
                    {
                        items.Where(x => x.IsMyResponsbility).ToList().ForEach(x => { x.IsMyResponsbility = false; });
                    }
                    AddRange(items);
                }
                // Fail All enablement and the fail highlight both depend on the rebuilt rows and
                // their flags, so they are refreshed last.
                RaiseFailAllCommand();
                HighlightFailButton();
            }
        }

        /// <summary>
        /// Does nothing until Refresh has created ComplianceTabCount. Rows are counted by
        /// VettingTitleStatusId.
        /// </summary>
        private void GetCounts()
        {
            if (ComplianceTabCount != null)
            {
                // Counts come from the cached full list, so an active filter does not shrink them.
                ComplianceTabCount.FailedCount = _vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed)).Count();
                ComplianceTabCount.CompletedCount = _vettingTitleList.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Completed)).Count();
            }
        }
        /// <summary>
        /// The commands are created lazily, so any that have not been created yet are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (_failAllCommand != null)
            {
                _failAllCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Fetches every title of the request. It returns an empty list, never null, when the
        /// service returns nothing or the call is cancelled. The finally block balances AddIsBusy
        /// and clears IsInitialLoad whatever the outcome.
        /// </summary>
        private async Task<List<VettingApproverDetails>> GetItems()
        {
            List<VettingApproverDetails> vettingQuestionList = new List<VettingApproverDetails>();
            VettingTitleApprovalDetailsRequest request = new VettingTitleApprovalDetailsRequest
            {
                VettingRequestId = _vettingRequestId
            };

            try
            {
                AddIsBusy();
                var _list = await VMService.DataService.ShipsureMaintainerService.GetListForVettingSignOffApproverV2(request);
                if (_list != null && _list.Any())
                {
                    vettingQuestionList.AddRange(_list);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                IsInitialLoad = false;
            }

            return vettingQuestionList;
        }
        /// <summary>
        /// The attachment dialog reads these values by key. RefreshList is the callback that
        /// refreshes the one row once files are added. Nothing opens when the wrapper or its entity
        /// is null.
        /// </summary>
        private void AddAttachments(IEnumerable<string> fileNames, CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (entityWrapper != null && entityWrapper.Entity != null)
            {
                Action<string> refreshOnAddDeleteDocumentAction = RefreshOnAddDeleteDocument;
                var dictionary = new Dictionary<string, object>
                {
                    { "VettingTitleId", entityWrapper.Entity.VettingTitleId },
                    { "CompanyId", entityWrapper.Entity.CompanyId },
                    { "FilesToUpload", fileNames.ToList() },
                    { "RefreshList", refreshOnAddDeleteDocumentAction },
                    { "GetFileEntityExtensionDetails", this._cloudEntityExtensionDetails }
                };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerAddAttachmentDialogView(this.NavigationContext, dictionary);
            }
        }
        /// <summary>
        /// Marks a row as disapproved only when it is the user's responsibility, the user is its
        /// current approver and their recorded action is explicitly a fail. Other rows keep their
        /// current value.
        /// </summary>
        private void HighlightFailButton()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    if (x.IsMyResponsbility)
                    {
                        if (String.Equals(x.Entity.CurrentApproverUserId, _user.UserId))
                        {
                            // For example, CurrentUserActionIsPass null gives false, true gives
                            // false, and false gives true.
                            x.VettingStatusDisapproved = (x.Entity.CurrentUserActionIsPass == null || (bool)x.Entity.CurrentUserActionIsPass) ? false : true;
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Asks the service for just the given title ids, then filters the reply again locally so
        /// only those ids remain. It returns null when the service returns null or the call is
        /// cancelled.
        /// </summary>
        private async Task<List<VettingApproverDetails>> GetChangedItems(List<string> changedTitleIds)
        {
            List<VettingApproverDetails> vettingQuestionList = null;

            VettingTitleApprovalDetailsRequest request = new VettingTitleApprovalDetailsRequest
            {
                VettingRequestId = _vettingRequestId,
                CvtIds = changedTitleIds
            };
            try
            {
                vettingQuestionList = await VMService.DataService.ShipsureMaintainerService.GetListForVettingSignOffApproverV2(request);
                if (vettingQuestionList != null && vettingQuestionList.Any())
                {
                    vettingQuestionList = vettingQuestionList.Where(x => changedTitleIds.Contains(x.VettingTitleId)).ToList();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                IsInitialLoad = false;
            }
            return vettingQuestionList;
        }
        /// <summary>
        /// Replaces each changed row in place, keeping its position in the visible list, then
        /// brings the cache, counts, highlight and selection back in line.
        /// </summary>
        private async Task RefreshOnlyChangedItems(List<string> changedTitleList)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var changedTitles = await GetChangedItems(changedTitleList);
            // Nothing is replaced when the visible list is empty, for example when a filter hides
            // every row.
            if (changedTitles != null && changedTitles.Any() && this != null && this.Any())
            {
                foreach (var item in changedTitles)
                {
                    // Rows are matched by VettingTitleId. A returned title with no visible row is
                    // ignored here.
                    var title = this.Where(x => String.Equals(x.Entity.VettingTitleId, item.VettingTitleId)).FirstOrDefault();
                    if (title != null)
                    {
                        // The index is taken before Remove so the new wrapper goes back into the
                        // same slot.
                        var index = this.IndexOf(title);
                        this.Remove(title);
                        var itemToInsert = new CompanyMaintainerVettingQuestionsEntityWrapper(item, _user, _isCategoryMapped, _isSignOffRoleAssigned, true, RefreshOnNotesSaved, NavigationContext);
                        // Applies the same responsibility rules as Refresh. The extra check
                        // against the remaining rows keeps the flag all-or-nothing.
                        if (!String.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)) || IsCallFromViewPage || this.Any(x => !x.IsMyResponsbility))
                            itemToInsert.IsMyResponsbility = false;
                        this.Insert(index, itemToInsert);
                    }
                }
                if (Items != null && Items.Any())
                {
                    // Cached rows that are visible are swapped for their current wrappers, so rows
                    // hidden by a filter stay in the cache.
                    _vettingTitleList = _vettingTitleList.Select(x => this.FirstOrDefault(y => String.Equals(y.Entity.VettingTitleId, x.Entity.VettingTitleId)) ?? x).ToList();

                    // Counts and highlight are recomputed only after the cache is synced, because
                    // GetCounts reads the cache.
                    GetCounts();
                    HighlightFailButton();

                    // Reselects the row whose notes or documents changed, then clears the id so it
                    // is used only once.
                    if (!string.IsNullOrWhiteSpace(_oldSelectedVettingTitleId))
                    {
                        if (this != null && this.Any())
                        {
                            SelectedItem = this.FirstOrDefault(x => x.Entity.VettingTitleId == _oldSelectedVettingTitleId);
                        }
                        _oldSelectedVettingTitleId = string.Empty;
                    }

                }

            }
        }
        private bool CanViewDetail()
        {
            return (this.SelectedItem != null);
        }
        /// <summary>
        /// The owner decides what viewing means and receives true here.
        /// </summary>
        private void ViewDetail()
        {
            if (_onViewClick != null)
            {
                _onViewClick(true);
            }
        }
        /// <summary>
        /// Tells the owner with false, then gathers the rows the user is responsible for that are
        /// not already failed. The request id is taken from the first of them. The fail dialog
        /// opens with IsForFailAll true and an empty selected title id.
        /// </summary>
        private async void FailAll()
        {
            if (_onViewClick != null)
            {
                _onViewClick(false);
            }
            if (Items != null && Items.Any())
            {
                VettingTitleUpdateRequest input = new VettingTitleUpdateRequest();
                var selectedTitles = Items.Where(x => x.IsMyResponsbility && x.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed)).ToList();
                if (selectedTitles != null && selectedTitles.Any())
                {
                    input.VettingRequestId = selectedTitles.Select(x => x.Entity.VettingRequestId).FirstOrDefault();
                    selectedTitles.ForEach(x =>
                    {
                        input.VettingTitleIdList.Add(x.Entity.VettingTitleId);
                    });
                }
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.SignOffFailDialogView(NavigationContext, CreateInputOfDictionaryType(input, string.Empty, true));
            }
        }
        /// <summary>
        /// True when at least one row is the user's responsibility and not every visible row is
        /// already failed. For example, 3 rows that are all failed give false, and changing one of
        /// them to completed gives true.
        /// </summary>
        private bool CanFailAll()
        {
            return (Items != null) && (Items.Any() && (Items.Where(x => x.IsMyResponsbility).Count() > 0) && !Items.ToList().TrueForAll(x => String.Equals(x.Entity.VettingTitleStatusId, EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed))));
        }

        /// <summary>
        /// Finds the row in the visible Items by title id and decides from its status whether this
        /// is a fail or a reversal.
        /// </summary>
        private async void Fail(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (Items != null && Items.Any() && entityWrapper != null && entityWrapper.Entity != null)
            {
                VettingTitleUpdateRequest input = new VettingTitleUpdateRequest();
                var seletedItem = Items.Where(x => x.Entity.VettingTitleId == entityWrapper.Entity.VettingTitleId).FirstOrDefault();
                if (seletedItem != null)
                {
                    // A currently failed row gives IsVettingTitlePass true, which leads to the
                    // reversal confirmation. Any other status opens the fail dialog for that
                    // single title.
                    input.IsVettingTitlePass = String.Equals(seletedItem.Entity.VettingTitleStatusId, EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed));
                    input.VettingRequestId = seletedItem.Entity.VettingRequestId;
                    input.VettingTitleIdList.Add(seletedItem.Entity.VettingTitleId);
                    if (!input.IsVettingTitlePass)
                    {
                        VMService.ModuleNavigationService.CompanyMaintainerNavigation.SignOffFailDialogView(NavigationContext, CreateInputOfDictionaryType(input, seletedItem.Entity.VettingTitleId, false));
                    }
                    else
                    {
                        // The reversal runs only when the confirmation closes with true.
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Are you sure that you want to reverse your action ?",
                            CancelButtonContent = "Cancel",
                            OkButtonContent = "Ok",
                            Closed = (value) =>
                            {
                                if (object.Equals(value, true))
                                {
                                    UnFailTitle(input, seletedItem.Entity.VettingTitleId, seletedItem);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the document requirement before calling the service. When a required document is
        /// missing, it shows the message and sends no request.
        /// </summary>
        private async void UnFailTitle(VettingTitleUpdateRequest input, string selectedVettingTitleId, CompanyMaintainerVettingQuestionsEntityWrapper seletedItem)
        {
            DocumentRequiredValidationViewModel response = IsDocumentRequiredCheck(new List<CompanyMaintainerVettingQuestionsEntityWrapper>() { seletedItem });
            if (response.ISProceedForPass)
            {
                VettingTitleActionResult result = new VettingTitleActionResult();
                result = await FailAsync(input);
                if (result != null)
                {
                    if (result.IsActionSuccess)
                    {
                        if (input.IsVettingTitlePass)
                        {
                            // A full page reload is needed when no other visible row is failed.
                            // For example, with A being unfailed and B completed, the page
                            // reloads. If B is failed, only A is refreshed.
                            var IsRequiredPageLoad = Items.ToList().Where(x => !string.Equals(x.Entity.VettingTitleId, selectedVettingTitleId)).ToList().TrueForAll(y => y.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed));
                            RefreshSignOffPageOrList(result, IsRequiredPageLoad, new List<string>() { selectedVettingTitleId });
                        }
                    }
                    else
                    {
                        // A result that is not null but unsuccessful shows the service's message.
                        // A null result shows the generic text.
                        VMService.DialogService.AlertOnUI(MessageType.Error, result.ErrorMessage);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to unfail title.");
                }
            }
            else
            {
                ShowRequiredDocumentValidation(response, false);
            }
        }

        /// <summary>
        /// Pass is allowed unless some item needs a document and has zero attachments. Offending
        /// items are reported by VettingQuestionId. A null or empty list allows pass.
        /// </summary>
        public DocumentRequiredValidationViewModel IsDocumentRequiredCheck(List<CompanyMaintainerVettingQuestionsEntityWrapper> items)
        {
            DocumentRequiredValidationViewModel response = new DocumentRequiredValidationViewModel();
            response.ISProceedForPass = true;
            if (items != null && items.Any())
            {
                var documentRequiredTitleList = items.Where(x => x.Entity.IsDocumentRequired && x.Entity.AttachmentCount == 0).ToList();
                if (documentRequiredTitleList != null && documentRequiredTitleList.Any())
                {
                    response.ISProceedForPass = false;
                    response.TitleId = documentRequiredTitleList.Select(x => x.Entity.VettingQuestionId).ToList();
                }
            }
            return response;
        }
        /// <summary>
        /// Uses the single-question text unless isForPassAll is set and ids are present. For
        /// example, ids 12 and 15 produce "IDs 12, 15".
        /// </summary>
        public void ShowRequiredDocumentValidation(DocumentRequiredValidationViewModel response, bool isForPassAll)
        {
            string message = !isForPassAll ? "A Document is required as evidence to pass this vetting question. Kindly attach the relevant document type and then attempt to pass."
                : ((response.TitleId != null && response.TitleId.Any()) ? ($"The document(s) for vetting questions with IDs {string.Join(", ", response.TitleId)} are required as evidence to pass the vetting questions. Kindly attach the relevant documents and then attempt to pass.") :
                $"A Document is required as evidence to pass this vetting question. Kindly attach the relevant document type and then attempt to pass.");

            DialogParameters dialogParameters = new DialogParameters
            {
                Content = message,
                CancelButtonContent = "Cancel",
                OkButtonContent = "Ok",
                Closed = (value) =>
                {
                    if (object.Equals(value, true))
                    {
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }
        /// <summary>
        /// Takes the outcome of a fail action and chooses between a full reload and a row refresh.
        /// Both branches give true exactly when no visible row has failed status. That status is
        /// read from the rows as they were loaded, before the rows are refreshed.
        /// </summary>
        public void RefreshAfterFail(SignOffFailActionParameter result)
        {
            if (result != null && result.ActionResult != null)
            {
                if (Items != null && Items.Any())
                {
                    if (result.ActionResult.IsActionSuccess)
                    {
                        var IsRequiredPageLoad = result.IsForAllFail ?
                                                 (Items.Where(x => x.Entity.VettingTitleStatusId == EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed)).ToList().ToList().Count == 0) :
                                                 (Items.ToList().TrueForAll(y => y.Entity.VettingTitleStatusId != EnumsHelper.GetKeyValue(Data.Enumerations.VettingTitleStatus.Failed)));
                        RefreshSignOffPageOrList(result.ActionResult, IsRequiredPageLoad, result.SelectedTitleIds);
                    }
                    else
                    {
                        // For a failed Fail All, the error is shown only when the result carries a
                        // title list. A failed single fail always shows the error.
                        if (result.IsForAllFail)
                        {
                            if (result.ActionResult.CompanyVettingTitleList != null && result.ActionResult.CompanyVettingTitleList.Any())
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, result.ActionResult.ErrorMessage);
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, result.ActionResult.ErrorMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On reload it sends the page-refresh message. RefreshSideList receives false here, so
        /// RefreshItem in the message is true. Otherwise only the listed titles are refetched.
        /// </summary>
        private void RefreshSignOffPageOrList(VettingTitleActionResult result, bool isRequiredPageLoad, List<string> titleIdsToBeChanged)
        {
            if (result != null)
            {
                if (isRequiredPageLoad)
                {
                    RefreshSideList(!isRequiredPageLoad);
                }
                else
                {
                    // Not awaited, so this method returns before the rows are replaced.
                    var task = RefreshOnlyChangedItems(titleIdsToBeChanged);
                }
            }
        }
        /// <summary>
        /// Passes the title context to the attachment viewer. RefreshOnAddDeleteDocument refreshes
        /// the row after a document is added or deleted there.
        /// </summary>
        private void ViewDocument(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            var input = new Dictionary<string, object>
            {
                { "CompanyId", entityWrapper.Entity.CompanyId },
                { "TitleId", entityWrapper.Entity.VettingTitleId},
                { "TitleName", entityWrapper.Entity.VettingTitleName },
                { "VettingRequestId", entityWrapper.Entity.VettingRequestId},
                { "IsMyResponsibility", entityWrapper.IsMyResponsbility }
            };
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerViewAttachmentDialogView(NavigationContext, input, RefreshOnAddDeleteDocument);

        }

        /// <summary>
        /// Filter strings are label|pattern pairs. With no allowed extensions loaded, the fixed
        /// list is used. Otherwise an All Files entry is put in front, so "PDF|*.pdf" becomes "All
        /// Files|*.*|PDF|*.pdf".
        /// </summary>
        private void AddDocument(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {

            string filter = null;
            if (string.IsNullOrWhiteSpace(fileFilters))            //Default filter
            {
                filter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv" +
                              "|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|" +
                              "Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files" +
                              "|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
            }
            else
            {
                filter = "All Files|*.*|" + fileFilters;
            }
            FileDialogParameters fileDialogParameters = new FileDialogParameters(true)
            {
                Filter = filter,
                Title = "Open",
                Multiselect = true
            };

            VMService.DialogService.OpenFileDialog(fileDialogParameters, ((b, result) =>
            {
                // Attachments are added only when the dialog is confirmed and at least one file
                // was chosen.
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames, entityWrapper);
                }
            }));
        }
        /// <summary>
        /// A cancelled call is swallowed, leaving the previous details in place. With no details,
        /// fileFilters keeps its earlier value.
        /// </summary>
        private async Task GetAllowedFileExtensions(System.Threading.CancellationToken token)
        {
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("CLIENT_ID_PLACEHOLDER", "CompanyVettingDocuments", token);
            }
            catch (OperationCanceledException) { }

            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                fileFilters = null;
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    // With entries ("Pdf", ".pdf") and ("Word", ".docx") the loop gives
                    // "Pdf|*.pdf|Word|*.docx|", and the Trim below removes the trailing '|'.
                    fileFilters = fileFilters + item.DetName + "|*" + item.DetExtension + "|";
                }
                fileFilters = fileFilters.Trim(new char[] { '|' });
            }
        }

        /// <summary>
        /// The same service call handles both fail and pass, chosen by IsVettingTitlePass. Any
        /// exception is swallowed and an empty result is returned in its place, with the busy
        /// counter balanced in finally.
        /// </summary>
        private async Task<VettingTitleActionResult> FailAsync(VettingTitleUpdateRequest input)
        {
            var result = new VettingTitleActionResult();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.FailVettingTitle(input);
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }
        /// <summary>
        /// Broadcasts a change message scoped to this navigation context id. RefreshItem is the
        /// negation of the argument.
        /// </summary>
        private void RefreshSideList(bool isRequiredPageLoad)
        {
            var item = new VettingSignOffRefreshParameter
            {
                CompanyId = _companyId,
                VettingRequestId = _vettingRequestId,
                RefreshItem = !isRequiredPageLoad
            };
            Messenger.Default.Send(new EntityChangedMessage<VettingSignOffRefreshParameter>(item, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        #endregion
        private void AddNotes()
        {

        }
        /// <summary>
        /// Re-queries only Fail All. ViewCommand is left to SelectedItemsChanged.
        /// </summary>
        private void RaiseFailAllCommand()
        {

            if (_failAllCommand != null)
            {
                _failAllCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Handed to every wrapper as its notes-saved callback. It records the id for reselection
        /// and refreshes that one row without awaiting.
        /// </summary>
        public void RefreshOnNotesSaved(string vettingTitleId)
        {
            _oldSelectedVettingTitleId = vettingTitleId;
            var items = new List<string> { vettingTitleId };
            var task = RefreshOnlyChangedItems(items);
        }
        /// <summary>
        /// Same flow as RefreshOnNotesSaved, used by the attachment dialogs.
        /// </summary>
        public void RefreshOnAddDeleteDocument(string vettingTitleId)
        {
            _oldSelectedVettingTitleId = vettingTitleId;
            var items = new List<string> { vettingTitleId };
            var task = RefreshOnlyChangedItems(items);
        }
        /// <summary>
        /// The fail dialog reads these keys. SelectedTitleId is empty for Fail All.
        /// </summary>
        private Dictionary<string, object> CreateInputOfDictionaryType(VettingTitleUpdateRequest input, string selectedTitleId, bool isForFailAll)
        {
            Dictionary<string, object> objectInput = new Dictionary<string, object>
            {
                { "VettingPassFailRequest", input },
                { "SelectedTitleId", selectedTitleId },
                { "IsForFailAll", isForFailAll }
            };

            return objectInput;
        }
        /// <summary>
        /// Replaces TitleAdditionalDetail with a new object before loading, so the previous title's
        /// details disappear at once. Evidence types are joined with ", ", so "Certificate" and
        /// "Report" give "Certificate, Report". A cancelled call leaves the list empty and
        /// EvidenceType blank.
        /// </summary>
        private async void GetTitleDetails(CompanyMaintainerVettingQuestionsEntityWrapper title)
        {
            if (title != null)
            {
                TitleAdditionalDetail = new Data.TitleAdditionalDetails();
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
                    TitleAdditionalDetail.EvidenceType = string.Join(", ", typeList.Select(x => x.Description));
                }
                else
                {
                    TitleAdditionalDetail.EvidenceType = string.Empty;
                }
            }
        }
        #region Methods

        /// <summary>
        /// Clears the rows and counts, loads and wraps every title, applies the responsibility
        /// rules, sorts, caches, counts, highlights and reselects. It then loads allowed extensions
        /// and finally notifies the owner and Fail All.
        /// </summary>
        public override async void Refresh()
        {
            this.Clear();
            ComplianceTabCount = new ComplianceTabCountDetail();
            var vettingQuestionList = await GetItems();
            if (vettingQuestionList != null && vettingQuestionList.Any())
            {
                var list = vettingQuestionList.Select(x => new CompanyMaintainerVettingQuestionsEntityWrapper(x, _user, _isCategoryMapped, _isSignOffRoleAssigned, true, RefreshOnNotesSaved, NavigationContext));

                if (list != null && list.Any())
                {
                    if (!String.Equals(_vettingRequestStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)) || IsCallFromViewPage)
                        list = list.ToList().Select(x => { x.IsMyResponsbility = false; return x; }).ToList();
                    // Responsible rows come first, then ascending VettingQuestionId. The
                    // all-or-nothing clearing runs after this sort, so the order stays as sorted.
                    list = list.OrderByDescending(x => x.IsMyResponsbility).ThenBy(x => x.Entity.VettingQuestionId).ToList();

                    if (list.Any(x => !x.IsMyResponsbility))
                    {
                        list.ToList().ForEach(x => { x.IsMyResponsbility = false; });
                    }
                    AddRange(list);

                    // The cache keeps the sorted order, so filter rebuilds start from it. With
                    // both filters set, failed rows come before completed ones.
                    _vettingTitleList = list.ToList();

                    GetCounts();
                    HighlightFailButton();

                    if (!string.IsNullOrWhiteSpace(_oldSelectedVettingTitleId))
                    {
                        if (this != null && this.Any())
                        {
                            SelectedItem = this.FirstOrDefault(x => x.Entity.VettingTitleId == _oldSelectedVettingTitleId);
                        }
                        _oldSelectedVettingTitleId = string.Empty;
                    }
                }
                // Allowed extensions are fetched only when rows were loaded, using a fresh
                // cancellation token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetAllowedFileExtensions(token);
            }
            if (_enableActionDependingOnResponsibility != null)
            {
                // An empty list also reports true, because TrueForAll on no elements returns true.
                _enableActionDependingOnResponsibility(Items.ToList().TrueForAll(x => x.IsMyResponsbility));
            }
            RaiseFailAllCommand();
            base.Refresh();
        }

        /// <summary>
        /// Re-queries the commands and broadcasts the first selected entity, or null when nothing
        /// is selected, scoped to this navigation context.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<CompanyMaintainerVettingQuestionsEntityWrapper> selectedItems)
        {
            RaiseCommandChanges();
            VettingApproverDetails item = selectedItems?.FirstOrDefault()?.Entity;
            Messenger.Default.Send(new SelectionMessage<VettingApproverDetails>(item, NavigationContext.ID, null));
            base.SelectedItemsChanged(selectedItems);
        }

        /// <summary>
        /// Drops commands, callbacks and cached data so nothing held here outlives the view. The
        /// tab counts get their own Cleanup before being released.
        /// </summary>
        public override void Cleanup()
        {
            _failCommand = null;
            _addDocumentCommand = null;
            _addNotesCommand = null;
            _failAllCommand = null;
            _viewCommand = null;
            _showTitleDetailsCommand = null;
            _user = null;
            if (_onViewClick != null)
            {
                _onViewClick = null;
            }
            if (_enableActionDependingOnResponsibility != null)
            {
                _enableActionDependingOnResponsibility = null;
            }
            if (_approverDetail != null)
            {
                _approverDetail = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_complianceTabCount != null)
            {
                _complianceTabCount.Cleanup();
                _complianceTabCount = null;
            }
            if (_vettingTitleList != null)
            {
                _vettingTitleList.Clear();
                _vettingTitleList = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
