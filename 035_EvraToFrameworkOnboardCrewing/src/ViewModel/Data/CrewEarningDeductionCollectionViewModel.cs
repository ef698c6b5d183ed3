/*
 * Backs an on-board crew earnings and deductions screen for one vessel, crew member and month.
 * RefreshItems loads the crew's transactions from the vessel onboard crew service. In edit mode it
 * splits them into an earning list and a deduction list and shows one of them at a time in the
 * base collection, chosen by IsReceipts; otherwise all transactions go straight into the
 * collection with recovery amounts negated. Commands flag a transaction as deleted, delete or edit
 * its payslip attachment and open the attachments view, and replies from the attachment screens
 * arrive as Messenger messages that replace the matching row's attachments. The parent learns of
 * changes through the OnPropertyChange and refresh-complete callbacks, reads both lists back
 * through GetDataForSave, and calls Cleanup to release child view models.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    using Model = EvraTo.Contracts.Custom.Document;
    /// <summary>
    /// ViewModel to manage a collection of crew earning / deductions on-board
    /// </summary>
    public class CrewEarningDeductionCollectionViewModel : BaseEditableCollection<CrewTransactionDetailResponseViewModel>
    {

        #region Private Field Declarations

        /// <summary>
        /// The earning list
        /// </summary>
        private List<CrewTransactionDetailResponseViewModel> _earningList;

        /// <summary>
        /// The deduction list
        /// </summary>
        private List<CrewTransactionDetailResponseViewModel> _deductionList;

        /// <summary>
        /// The name of the crew
        /// </summary>
        private string _crewName;

        /// <summary>
        /// The is receipts
        /// </summary>
        private bool _isReceipts;

        /// <summary>
        /// The is edit mode
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// context menu
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;

        /// <summary>
        /// view model fields from parent
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Month sent to the service as TransactionMonth; a null value is passed through unchanged.
        /// </summary>
        private DateTime? _selectedMonth;
        private string _crewId;
        /// <summary>
        /// When non-null, this replaces IsReceipts in deciding which rows are visible and which
        /// list is restored after a refresh; RefreshItems resets it to null once used.
        /// </summary>
        private bool? _previousReceipt;
        private OBAccountStatus _accountStatus;
        /// <summary>
        /// Parent callback run at the end of RefreshItems after a successful or cancelled load, but
        /// not when the service call throws any other exception.
        /// </summary>
        private Action _onRefreshComplete;
        private OBCrewEarningDeductionSummaryResponseViewModel _selectedCrew;

        private RelayCommand _editAttachmentCommand;

        /// <summary>
        /// The delete transaction command
        /// </summary>
        private RelayCommand _deleteTransactionCommand;

        /// <summary>
        /// The delete attachment command
        /// </summary>
        private RelayCommand _deleteAttachmentCommand;

        /// <summary>
        /// The navigate attachments command
        /// </summary>
        private RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Parent callback fired on collection changes, on any property change of an edit-mode row,
        /// and after attachment edits and deletes; Cleanup sets it to null so the parent is not
        /// called afterwards.
        /// </summary>
        public Action OnPropertyChange;

        /// <summary>
        /// Gets or sets the earning list.
        /// </summary>
        /// <value>
        /// The earning list.
        /// </value>
        public List<CrewTransactionDetailResponseViewModel> EarningList
        {
            get { return _earningList; }
            set
            {
                Set(() => EarningList, ref _earningList, value);
            }
        }

        /// <summary>
        /// Gets or sets the deduction list.
        /// </summary>
        /// <value>
        /// The deduction list.
        /// </value>
        public List<CrewTransactionDetailResponseViewModel> DeductionList
        {
            get { return _deductionList; }
            set { Set(() => DeductionList, ref _deductionList, value); }
        }

        /// <summary>
        /// Gets or sets the name of the crew.
        /// </summary>
        /// <value>
        /// The name of the crew.
        /// </value>
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is receipts.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is receipts; otherwise, <c>false</c>.
        /// </value>
        public bool IsReceipts
        {
            get { return _isReceipts; }
            // Set returns true only when the value actually changes, so assigning the current
            // value does not rebuild the collection.
            set { if (Set(() => IsReceipts, ref _isReceipts, value)) TransactionTypeChanged(); }
        }

        /// <summary>
        /// Gets or sets the master context menu.
        /// </summary>
        /// <value>
        /// The master context menu.
        /// </value>
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }

        /// <summary>
        /// Gets or sets the selected crew.
        /// </summary>
        /// <value>
        /// The selected crew.
        /// </value>
        public OBCrewEarningDeductionSummaryResponseViewModel SelectedCrew
        {
            get { return _selectedCrew; }
            set
            {
                Set(() => SelectedCrew, ref _selectedCrew, value);
            }
        }

        /// <summary>
        /// Gets the edit attachment command.
        /// </summary>
        /// <value>
        /// The edit attachment command.
        /// </value>
        public RelayCommand EditAttachmentCommand
        {
            get
            {
                // Each command is created on first read and cached, and its CanExecute is
                // re-queried only when RaiseCommandChanges runs.
                return _editAttachmentCommand ??
                    (_editAttachmentCommand = new RelayCommand(() => EditAttachment(), () => CanEditAttachment()));
            }
        }

        /// <summary>
        /// Gets the delete transaction command.
        /// </summary>
        /// <value>
        /// The delete transaction command.
        /// </value>
        public RelayCommand DeleteTransactionCommand
        {
            get
            {
                return _deleteTransactionCommand ??
                (_deleteTransactionCommand = new RelayCommand(() => DeleteTransaction(), () => CanDeleteTransaction()));
            }
        }

        /// <summary>
        /// Gets the delete attachment command.
        /// </summary>
        /// <value>
        /// The delete attachment command.
        /// </value>
        public RelayCommand DeleteAttachmentCommand
        {
            get
            {
                return _deleteAttachmentCommand ??
                (_deleteAttachmentCommand = new RelayCommand(() => DeleteAttachment(), () => CanDeleteAttachment()));
            }
        }

        /// <summary>
        /// Gets the navigate attachments command.
        /// </summary>
        /// <value>
        /// The navigate attachments command.
        /// </value>
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand
        {
            get
            {
                // Created with no CanExecute predicate, so it is always enabled; the parameter is
                // the attachment collection of the row being acted on.
                return _navigateAttachmentsCommand ??
                    (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>((parameters) => NavigateToAttachments(parameters)));
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewEarningDeductionCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public CrewEarningDeductionCollectionViewModel(INavigationContext navigationContext, string vesselId, string crewId,
            DateTime? selectedMonth, object selectedItem, OBAccountStatus accountStatus, bool isEdit, Action onRefreshComplete)
            : base(navigationContext)
        {
            // Register message for document update
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            // Both subscriptions are keyed by token, so DocumentChanged receives every
            // DocumentDetail sent with the edit token and writes it into the currently selected
            // row, whichever row the edit came from.
            Messenger.Default.Register<Model.DocumentDetail>(this, "DocumentEdit", DocumentChanged);

            // The "as" cast yields null when the parent passes anything other than a summary row,
            // which leaves SelectedCrew empty.
            SelectedCrew = selectedItem as OBCrewEarningDeductionSummaryResponseViewModel;
            _vesselId = vesselId;
            _selectedMonth = selectedMonth;
            _crewId = crewId;
            _accountStatus = accountStatus;
            // Only the constructor sets this, so one instance always follows the same loading path
            // in RefreshItems.
            _isEdit = isEdit;
            _onRefreshComplete = onRefreshComplete;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the data for save.
        /// </summary>
        /// <returns></returns>
        public List<CrewTransactionDetailResponseViewModel> GetDataForSave()
        {
            // Returns a new list holding the earnings followed by the deductions, whichever list
            // is being shown; when both lists are null or empty the result is empty rather than
            // null.
            var salestocrews = new List<CrewTransactionDetailResponseViewModel>();

            if (_earningList != null && _earningList.Any())
            {
                salestocrews.AddRange(_earningList);
            }

            if (_deductionList != null && _deductionList.Any())
            {
                salestocrews.AddRange(_deductionList);
            }

            return salestocrews;
        }

        /// <summary>
        /// Refreshes the data.
        /// </summary>
        /// <param name="token">The token.</param>
        public async override Task RefreshItems(CancellationToken token)
        {
            // Stays null when the call is cancelled, which skips all list building below but still
            // lets the completion callback run.
            var crewList = default(List<CrewTransactionDetailResponse>);

            var request = new CrewTransactionDetailRequest
            {
                VesselId = _vesselId,
                TransactionMonth = _selectedMonth,
                CrewId = _crewId
            };
            // The busy counter is raised before the call and lowered in finally, so it is balanced
            // even when the service throws; exceptions other than cancellation still propagate and
            // skip the rest of the method.
            AddIsBusy();
            try
            {
                crewList = await VMService.DataService.VesselOnboardCrewService.GetCrewTransactionForEdit(request, token);
            }
            catch (OperationCanceledException)
            { /* Do nothing if cancelled */ }
            finally
            {
                RemoveIsBusy();
            }
            if (crewList != null)
            {
                if (_isEdit)
                {
                    if (crewList.Any())
                    {
                        // Entries whose AccountType equals the key value of the OB account type
                        // are removed before splitting, so they appear in neither list and are
                        // never returned by GetDataForSave.
                        crewList.RemoveAll(x => x.AccountType == EnumsHelper.GetKeyValue(OBAccountType.OB));
                    }

                    // Rows are split on IsReceipt and each gets RaiseCommandChanges as its
                    // IsCollectionChanged callback. IsVisible is true only for the side being
                    // shown: with IsReceipts true and no stored previous choice, earnings get true
                    // and deductions false.
                    EarningList = crewList.Where(x => x.IsReceipt).Select(x =>
                    {
                        return new CrewTransactionDetailResponseViewModel(x, NavigationContext, false)
                        {
                            IsCollectionChanged = RaiseCommandChanges,
                            IsVisible = x.IsReceipt == (_previousReceipt ?? IsReceipts)
                        };
                    }).ToList();

                    DeductionList = crewList.Where(x => !x.IsReceipt).Select(x =>
                    {
                        return new CrewTransactionDetailResponseViewModel(x, NavigationContext, false)
                        {
                            IsCollectionChanged = RaiseCommandChanges,
                            IsVisible = x.IsReceipt == (_previousReceipt ?? IsReceipts)
                        };
                    }).ToList();

                    if (DeductionList != null)
                    {
                        // Amounts are stored as positive values whatever sign the service sent:
                        // -75.5 becomes 75.5 and null becomes 0. A row is flagged open only when
                        // its status text matches the Open or Transferred description.
                        // SetStartMarkDirty is called after all of these changes, so they take
                        // place before it.
                        DeductionList.ToList().ForEach(x =>
                        {
                            x.TransactionInputAmount = Math.Abs(x.TransactionInputAmount ?? 0);
                            x.TransactionBaseAmount = Math.Abs(x.TransactionBaseAmount ?? 0);

                            // add the event handler for property change
                            x.PropertyChanged += SalesToCrewDataPropertyChanged;

                            if (x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Open) || x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Transferred))
                            {
                                x.IsAccountOpen = true;
                            }

                            x.SetStartMarkDirty();
                        });
                    }

                    if (EarningList != null)
                    {
                        // Earnings get the same treatment as deductions: positive amounts, a
                        // change handler that notifies the parent, the open flag, and then
                        // SetStartMarkDirty.
                        EarningList.ToList().ForEach(x =>
                        {
                            x.TransactionInputAmount = Math.Abs(x.TransactionInputAmount ?? 0);
                            x.TransactionBaseAmount = Math.Abs(x.TransactionBaseAmount ?? 0);
                            // add the event handler for property change
                            x.PropertyChanged += SalesToCrewDataPropertyChanged;

                            if (x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Open) || x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Transferred))
                            {
                                x.IsAccountOpen = true;
                            }

                            x.SetStartMarkDirty();
                        });
                    }

                    // Restores the stored choice through the backing field so the setter's rebuild
                    // does not run, and raises the notification by hand so the view still updates.
                    if (_previousReceipt != null)
                    {
                        _isReceipts = _previousReceipt.Value;
                        RaisePropertyChanged(() => IsReceipts);
                        TransactionTypeChanged();
                        _previousReceipt = null;
                    }
                    else
                    {
                        // If IsReceipts is already true the setter does nothing, so the
                        // unconditional call below is what reloads the collection from the newly
                        // built lists. On a second refresh with earnings showing, only that call
                        // rebuilds the rows.
                        IsReceipts = true;
                    }

                    TransactionTypeChanged();
                }
                else
                {
                    // Outside edit mode, earnings and deductions are added together into the base
                    // collection, and none of them is filtered by account type.
                    AddRange(crewList.Select(x =>
                       new CrewTransactionDetailResponseViewModel(x, NavigationContext, false)
                       {
                           IsCollectionChanged = RaiseCommandChanges,
                       }));

                    if (Items != null)
                    {
                        // Only the input amount is normalised here: for a Recovery row 120 or -120
                        // both become -120, for any other account type they become 120, and null
                        // becomes 0. The base amount is left as loaded.
                        Items.ToList().ForEach(x =>
                        {
                            if (x.AccountType == EnumsHelper.GetDescription(OBAccountType.Recovery))
                            {
                                x.TransactionInputAmount = Math.Abs(x.TransactionInputAmount ?? 0) * -1;
                            }
                            else
                            {
                                x.TransactionInputAmount = Math.Abs(x.TransactionInputAmount ?? 0);
                            }

                            if (x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Open) || x.AccountStatus == EnumsHelper.GetDescription(OBAccountStatus.Transferred))
                            {
                                x.IsAccountOpen = true;
                            }
                        });


                        // These lists are built from crewList as new row instances, separate from
                        // the rows just added to Items. The sign handling and open flags above are
                        // therefore not applied to them, and no change handler is attached.
                        EarningList = crewList.Where(x => x.IsReceipt).Select(x => new CrewTransactionDetailResponseViewModel(x, NavigationContext, false)
                        {
                            IsCollectionChanged = RaiseCommandChanges,
                            IsVisible = x.IsReceipt == (_previousReceipt ?? IsReceipts)
                        }).ToList();

                        DeductionList = crewList.Where(x => !x.IsReceipt).Select(x => new CrewTransactionDetailResponseViewModel(x, NavigationContext, false)
                        {
                            IsCollectionChanged = RaiseCommandChanges,
                            IsVisible = x.IsReceipt == (_previousReceipt ?? IsReceipts)
                        }).ToList();
                    }
                }
            }
            // Reached after a successful load or a cancellation; an exception from the service
            // leaves the method before this point.
            if (_onRefreshComplete != null)
            {
                _onRefreshComplete();
            }
        }

        #endregion

        #region Protected/Private Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // Only commands that have already been created are refreshed, so this does not create
            // the delete or navigate commands.
            if (_deleteTransactionCommand != null)
            {
                _deleteTransactionCommand.RaiseCanExecuteChanged();
            }
            if (_deleteAttachmentCommand != null)
            {
                _deleteAttachmentCommand.RaiseCanExecuteChanged();
            }

            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand.RaiseCanExecuteChanged();
            }

            // Reading the property creates the edit command if it does not exist yet, so that
            // command is refreshed in every case.
            if (EditAttachmentCommand != null)
            {
                EditAttachmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Hook for when <see cref="BaseCollection{T}.SelectedItem"/> changes
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Clearing the selection does not refresh commands here; TransactionTypeChanged, which
            // clears it, refreshes them itself afterwards.
            if (SelectedItem != null)
            {
                RaiseCommandChanges();
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Raises the collection changed event.
        /// </summary>
        /// <param name="e">Details about the changes to the collection.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The parent is notified before the base class raises the collection event.
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }

            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Validates the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="oldValues">The old values.</param>
        /// <returns></returns>
        protected override bool ValidateItem(CrewTransactionDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null row counts as invalid; any other row is checked with its own Validate.
            return item != null && item.Validate();
        }

        #endregion
        /// <summary>
        /// Documents the changed.
        /// </summary>
        /// <param name="document">The document.</param>
        private void DocumentChanged(Model.DocumentDetail document)
        {
            // Only the first attachment of the selected row takes the edited title and
            // description. The parent is notified even when nothing was copied because the message
            // or the selection was empty.
            if (document != null && SelectedItem != null && SelectedItem.AttachmentList != null &&
               SelectedItem.AttachmentList.FirstOrDefault() != null)
            {
                SelectedItem.AttachmentList.FirstOrDefault().Title = document.Title;
                SelectedItem.AttachmentList.FirstOrDefault().Description = document.Description;
            }
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Determines whether this instance [can edit attachment] the specified selected item.
        /// </summary>
        /// <returns></returns>
        private bool CanEditAttachment()
        {
            // Needs a selected row with at least one attachment. The command is enabled when any
            // attachment is not deleted. When all attachments are deleted, it is enabled only if
            // the row's DatId is not blank and no deleted attachment carries that DatId. For
            // example, a single deleted attachment with DatId X on a row whose DatId is X leaves
            // the command disabled.
            return SelectedItem != null &&
                SelectedItem.AttachmentList != null &&
                SelectedItem.AttachmentList.Any() &&
                (!((string.IsNullOrWhiteSpace(SelectedItem.DatId) ||
                Enumerable.Any(SelectedItem.AttachmentList, x => x.DatId == SelectedItem.DatId && x.IsDeleted)) &&
                SelectedItem.AttachmentList.Any(x => string.IsNullOrWhiteSpace(x.DatId) && x.IsDeleted == false) == false) ||
                SelectedItem.AttachmentList.Any(x => x.IsDeleted == false));
        }

        /// <summary>
        /// Edits the attachment.
        /// </summary>
        private void EditAttachment()
        {
            // Opens the edit view for the entity of the first attachment that is not flagged
            // deleted.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateEditAttachmentView(NavigationContext, SelectedItem.AttachmentList.Where(x => x.IsDeleted == false).FirstOrDefault().Entity);
        }

        /// <summary>
        /// Determines whether this instance [can delete attachment] the specified selected item.
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteAttachment()
        {
            // Uses exactly the same rule as CanEditAttachment, so the delete and edit attachment
            // commands are always enabled or disabled together.
            return SelectedItem != null &&
                SelectedItem.AttachmentList != null &&
                SelectedItem.AttachmentList.Any() &&
                (!((string.IsNullOrWhiteSpace(SelectedItem.DatId) ||
                Enumerable.Any(SelectedItem.AttachmentList, x => x.DatId == SelectedItem.DatId && x.IsDeleted)) &&
                SelectedItem.AttachmentList.Any(x => string.IsNullOrWhiteSpace(x.DatId) && x.IsDeleted == false) == false) ||
                SelectedItem.AttachmentList.Any(x => x.IsDeleted == false));
        }

        /// <summary>
        /// Navigates to attachments.
        /// </summary>
        /// <param name="document">The document.</param>
        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            // Nothing happens when the collection or its Parameters is null.
            if (document != null && document.Parameters != null)
            {

                // The parameters fix the payslip sub-module and category, limit uploads to one
                // file and take the SourceId from the incoming collection; the EtxId literal is
                // passed on as it is.
                var parameters = new AttachmentParameters
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.Payslips,
                    Category = DocumentCategory.Payslip,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                };

                // The view is given a new collection, so changes made in the attachments view do
                // not reach this row's attachments until a DocumentUpdated message replaces them.
                var attachmentList = new DocumentDetailCollectionViewModel(NavigationContext, parameters);

                if (document.Any())
                {
                    // Each attachment is rebuilt field by field into a new DocumentDetail, and
                    // this view model's ID is handed to each new item.
                    attachmentList.AddRange(document.Select(x => new DocumentDetailViewModel(new Model.DocumentDetail
                    {
                        CategoryName = x.CategoryName,
                        CloudDocumentStatus = x.CloudDocumentStatus,
                        CloudFileName = x.CloudFileName,
                        CreatedOn = x.CreatedOn,
                        DatId = x.DatId,
                        DctId = x.DctId,
                        Description = x.Description,
                        EttId = x.EttId,
                        FilePath = x.FilePath,
                        IsDeleted = x.IsDeleted,
                        Originator = x.Originator,
                        RequiredToSync = x.RequiredToSync,
                        SourceId = x.SourceId,
                        SsmId = x.SsmId,
                        ThbId = x.ThbId,
                        Title = x.Title,
                        UniqueIdentifier = x.UniqueIdentifier,
                        VesId = x.VesId,

                    }, NavigationContext, parameters, ID, false)));

                }

                // Navigates with null as the third argument, passing the vessel and the copied
                // attachment collection.
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, null, attachmentList);
            }
        }

        /// <summary>
        /// Handle Document updated message.
        /// </summary>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            // Null or empty messages are ignored, so a message with no documents leaves every
            // row's attachments unchanged.
            if (document != null && document.Any())
            {
                // The returned documents are rebuilt into a fresh collection with the same payslip
                // parameters that NavigateToAttachments used; despite its name, this local is that
                // collection.
                var parameters = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.Payslips,
                    Category = DocumentCategory.Payslip,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });

                if (document.Any())
                {
                    parameters.AddRange(document.Select(x => new DocumentDetailViewModel(new Model.DocumentDetail
                    {
                        CategoryName = x.CategoryName,
                        CloudDocumentStatus = x.CloudDocumentStatus,
                        CloudFileName = x.CloudFileName,
                        CreatedOn = x.CreatedOn,
                        DatId = x.DatId,
                        DctId = x.DctId,
                        Description = x.Description,
                        EttId = x.EttId,
                        FilePath = x.FilePath,
                        IsDeleted = x.IsDeleted,
                        Originator = x.Originator,
                        RequiredToSync = x.RequiredToSync,
                        SourceId = x.SourceId,
                        SsmId = x.SsmId,
                        ThbId = x.ThbId,
                        Title = x.Title,
                        UniqueIdentifier = x.UniqueIdentifier,
                        VesId = x.VesId,

                    }, NavigationContext, false)));

                    // Every rebuilt attachment is marked dirty so the replacement shows up as a
                    // pending change.
                    parameters.ToList().ForEach(x => { x.AddIsDirty(); });
                    // The target row is found by matching its ObaId with the SourceId of the first
                    // returned document. If no row in Items matches, the rebuilt collection is
                    // discarded.
                    if (Items != null && Items.Any(x => x.ObaId == document.FirstOrDefault().SourceId))
                    {
                        var select = Items.FirstOrDefault(x => x.ObaId == document.FirstOrDefault().SourceId);
                        // The old attachments' dirty flags are cleared before they are removed, so
                        // only the new attachments remain marked dirty, and RaiseIsDocumentAdded
                        // then notifies the view of the swap.
                        select.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                        select.AttachmentList.Clear();
                        select.AttachmentList = parameters;
                        select.RaiseIsDocumentAdded();
                    }
                }
                else
                {
                    SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    SelectedItem.AttachmentList.Clear();
                    SelectedItem.AttachmentList.AttachmentCount = 0;
                    RaisePropertyChanged(() => SelectedItem.IsDocumentAdded);
                }
            }
        }

        /// <summary>
        /// Deletes the attachment.
        /// </summary>
        private void DeleteAttachment()
        {
            // Nothing changes unless the dialog returns true; a null result, such as a dismissed
            // dialog, counts as no.
            VMService.DialogService.Confirm("Do you want to delete the attachment ?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    if (SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.Count > 0)
                    {
                        // If any attachment has been saved (EttId set and DatId not blank), the
                        // existing attachment is flagged deleted instead of being removed.
                        if (SelectedItem.AttachmentList.Any(x => x.EttId != null && !string.IsNullOrWhiteSpace(x.DatId)))
                        {
                            // The predicate assigns IsDeleted = true and evaluates to true, so
                            // FirstOrDefault stops at the first attachment that was not deleted
                            // and flags only that one. That attachment stays in the list, where
                            // the IsDeleted checks in CanEditAttachment and CanDeleteAttachment
                            // read it.
                            SelectedItem.AttachmentList.Where(x => x.IsDeleted == false).FirstOrDefault(x => x.IsDeleted = true); // Make isdeleted true for athe axisting one

                            // Fire events
                            RaiseCommandChanges();

                            if (OnPropertyChange != null)
                            {
                                OnPropertyChange();
                            }
                        }
                        else
                        { // Unsaved doc
                            // Only attachments that were never saved, those with a blank DatId,
                            // are removed outright. The first one has its dirty flag cleared
                            // before it is taken out of the list.
                            if (SelectedItem.AttachmentList.Any(x => string.IsNullOrWhiteSpace(x.DatId)))
                            {
                                SelectedItem.AttachmentList.Where(x => string.IsNullOrWhiteSpace(x.DatId)).FirstOrDefault().ClearIsDirty();


                                SelectedItem.AttachmentList.Remove(SelectedItem.AttachmentList.Where(x => string.IsNullOrWhiteSpace(x.DatId)).FirstOrDefault());
                                AddIsDirty(); //marking as dirty manually to force update the grid inticator.
                            }
                        }
                        // Both branches reset the attachment count to zero and raise the
                        // document-added notification, so the row's indicator updates either way.
                        SelectedItem.AttachmentList.AttachmentCount = 0;
                        SelectedItem.RaiseIsDocumentAdded();
                    }
                }
            });
        }

        /// <summary>
        /// Determines whether this instance [can delete transaction] the specified selected item.
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteTransaction()
        {
            // Any selected row may be deleted, whatever its account status.
            return SelectedItem != null;
        }

        /// <summary>
        /// Deletes the transaction.
        /// </summary>
        private void DeleteTransaction()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The selected row is only flagged deleted and stays in the collection and its list.
            // SelectedItem is read when the user answers, so the row flagged is the one selected
            // at that moment, and a null result counts as no.
            VMService.DialogService.Confirm("Do you want delete the transaction ?", result =>
            {
                if (result == true)
                {
                    SelectedItem.IsDeleted = true;
                }
            });
        }

        /// <summary>
        /// Saless to crew data property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void SalesToCrewDataPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // The sender and property name are ignored, so every property change on any edit-mode
            // row produces one parent notification.
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Transactions the type changed.
        /// </summary>
        private void TransactionTypeChanged()
        {
            // The selection is cleared before the rows are swapped, so no row from the other list
            // stays selected.
            SelectedItem = null;

            if (IsReceipts)
            {
                Clear();
                AddRange(EarningList);
            }
            else
            {
                Clear();
                AddRange(DeductionList);
            }

            // Needed because clearing the selection skips the refresh in OnSelectedItemChanged.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // Unregister
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);

            // After the command fields are set to null, reading a command property would create a
            // new command.
            _editAttachmentCommand = null;
            if (_masterContextMenu != null)
            {
                _masterContextMenu.Cleanup();
                _masterContextMenu = null;
            }
            if (_selectedCrew != null)
            {
                _selectedCrew.Cleanup();
                _selectedCrew = null;
            }
            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand = null;
            }
            if (_deleteAttachmentCommand != null)
            {
                _deleteAttachmentCommand = null;
            }
            if (_deleteTransactionCommand != null)
            {
                _deleteTransactionCommand = null;
            }
            if (_earningList != null)
            {
                // Each row is cleaned up before its list is cleared and the field set to null.
                _earningList.ForEach(x => x.Cleanup());
                _earningList.Clear();
                _earningList = null;
            }
            if (_deductionList != null)
            {
                _deductionList.ForEach(x => x.Cleanup());
                _deductionList.Clear();
                _deductionList = null;
            }
            if (_onRefreshComplete != null)
            {
                _onRefreshComplete = null;
            }
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
