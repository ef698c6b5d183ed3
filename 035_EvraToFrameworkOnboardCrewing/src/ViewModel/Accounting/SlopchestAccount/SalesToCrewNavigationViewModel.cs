/*
 * A view model for a "Sales to Crew" screen. It records per-crew transaction amounts for one
 * vessel and month, and it attaches one slop-chest document to each crew row. Refresh takes
 * CrewOnboardParameters, builds a SalesToCrewCollectionViewModel, subscribes to its events, works
 * out the selectable date range and starts a vessel summary fetch. Save validates the edited rows,
 * asks the crew onboard API for crew payroll statuses and drops any crew it returns. It saves the
 * remaining entities, uploads attachments against the returned account ids, then broadcasts
 * refresh messages and closes. Messenger handlers keep the selected row's attachments in step with
 * the attachment screens, and Cleanup detaches every registration and event subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using OBCrewVesselSummary = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewVesselSummary;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount
{
    /// <summary>
    /// Navigation view model for one sales-to-crew transaction page. The crew rows live in
    /// SalesToCrewData; this class adds date handling, attachment navigation and the save workflow
    /// around them.
    /// </summary>
    public class SalesToCrewNavigationViewModel : BaseNavigationViewModel
    {
        #region Navigation
        /// <summary>
        /// Account id from the navigation parameters; it is passed into the collection view model.
        /// </summary>
        string _obaId;
        string _vesselId;
        DateTime _selectedMonth;
        OBAccountType _accountType;
        string _psnId;
        /// <summary>
        /// Response of the last SaveCrewEarningDeductionDetail call. SaveTransctionDocument reads
        /// its OperationSuccess to choose the success message.
        /// </summary>
        UpdateResponse<List<OBCrewEarningDeductionDetailResponse>> _results;
        /// <summary>
        /// Result of the most recent attachment upload. Each upload call overwrites it, so only the
        /// last upload decides whether a success message is shown.
        /// </summary>
        bool _isDocumentUploaded;
        string _payId;
        string _ophId;
        /// <summary>
        /// Statuses returned by GetCrewPayrollVCAStatus. Any crew id listed here is removed from
        /// the pending save in SaveCrewDetails.
        /// </summary>
        List<CrewPayrollVCAStatusResponse> _crewStatuses;
        List<string> _transactionStatusIdsToValidate;
        List<string> _payrollStatusIdsToValidate;
        string _vesselCurrency;

        /// <summary>
        /// Subscribes to attachment screen messages under the "DocumentUpdated" and "DocumentEdit"
        /// tokens. Cleanup unregisters both with the same tokens and handlers.
        /// </summary>
        public SalesToCrewNavigationViewModel() : base("Sales to Crew", "Sales to Crew", null)
        {
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            Messenger.Default.Register<DocumentDetail>(this, "DocumentEdit", DocumentChanged);

            // Design-time data only, so the designer has a currency and an empty collection to
            // bind to.
            if (IsInDesignMode == true)
            {
                SelectedAccountCurrency = "USD";
                SalesToCrewData = new SalesToCrewCollectionViewModel();
            }

            _payrollStatusIdsToValidate = new List<string> {
                EnumsHelper.GetKeyValue(PayrollStatus.ConformDataImported),
                EnumsHelper.GetKeyValue(PayrollStatus.VesselConfirmed),
                EnumsHelper.GetKeyValue(PayrollStatus.VesselCorrection)
            };

            _transactionStatusIdsToValidate = new List<string> { 
                EnumsHelper.GetKeyValue(OBTransactionStatus.ClosedWithoutAttachment),
                EnumsHelper.GetKeyValue(OBTransactionStatus.ClosedWithAttachment)
            };
        }

        public SalesToCrewCollectionViewModel SalesToCrewData
        {
            get
            {
                return _salesToCrewData;
            }
            set
            {
                Set(() => SalesToCrewData, ref _salesToCrewData, value);
            }
        }
        public DateTime SelectableStartDate
        {
            get
            {
                return _selectableStartDate;
            }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }
        public DateTime SelectableEndDate
        {
            get
            {
                return _selectableEndDate;
            }
            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }
        /// <summary>
        /// When the value actually changes (Set returns true), the new date is pushed onto the
        /// loaded rows through SetDataForSalesToCrew.
        /// </summary>
        public DateTime? SalesCrewDate
        {
            get
            {
                return _salesCrewDate;
            }
            set
            {
                if (Set(() => SalesCrewDate, ref _salesCrewDate, value) == true)
                {
                    SetDataForSalesToCrew();
                }
            }
        }
        public bool InEditMode
        {
            get
            {
                return _inEditMode;
            }
            set
            {
                Set(() => InEditMode, ref _inEditMode, value);
            }
        }
        public string SelectedAccountCurrency
        {
            get
            {
                return _selectedAccountCurrency;
            }
            set
            {
                Set(() => SelectedAccountCurrency, ref _selectedAccountCurrency, value);
            }
        }
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }
        /// <summary>
        /// Created lazily. Its enabled state comes from CanSave and is re-queried through
        /// RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand
        {
            get
            {
                return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments));
            }
        }
        public RelayCommand EditAttachmentCommand
        {
            get
            {
                return _editAttachmentCommand ?? (_editAttachmentCommand = new RelayCommand(EditAttachment, CanEditAttachment));
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Hooked to the collection's OnPropertyChange and selection events so both commands
        /// re-check CanExecute. The save command is checked through its field, so it is skipped
        /// until first created; the edit command is read through its property, which creates it on
        /// first access.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (EditAttachmentCommand != null)
            {
                EditAttachmentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Anything other than CrewOnboardParameters is ignored. AccountType must have a value,
        /// because .Value on an empty nullable throws InvalidOperationException.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            CrewOnboardParameters parameters = parameter as CrewOnboardParameters;
            if (parameters != null)
            {
                InEditMode = parameters.IsEditMode;
                _vesselId = parameters.VesselId;
                _selectedMonth = parameters.SelectedDate;
                _accountType = parameters.AccountType.Value;
                SelectedAccountCurrency = parameters.AccountCurrencyId;
                _vesselCurrency = parameters.VesselCurrency;
                _obaId = parameters.ObaId;
                _psnId = parameters.TransactionType_PsnId;
                Title = parameters.TransactionName;
                _payId = parameters.PayId;
                _ophId = parameters.OnboardPeriodHeaderId;

                // A new collection is built on every refresh, and the handlers below are attached
                // to it. Cleanup detaches them from whichever collection is current.
                SalesToCrewData = new SalesToCrewCollectionViewModel(NavigationContext, _vesselId, _payId,
                    _selectedMonth, _psnId, SelectedAccountCurrency, _accountType, _obaId, parameters.TransactionName, _ophId, _vesselCurrency);
                // Attached before Refresh is called, so the completion callback that applies
                // SalesCrewDate and selects the first row is not missed.
                SalesToCrewData.OnRefreshComplete += OnRefreshComplete;
                SalesToCrewData.Refresh();
                SalesToCrewData.OnPropertyChange += RaiseCommandChanges;//attach property changed event
                SalesToCrewData.OnSelectedItemChanged += RaiseSelectedItemChanged;
                // The date picker is limited to the selected month. The start is always day 1 of
                // that month.
                _selectableStartDate = new DateTime(_selectedMonth.Year, _selectedMonth.Month, 1);

                // For a past or future month the end is that month's last day
                // (AddMonths(1).AddDays(-1), for example day 30 for a 30-day month). For the
                // current month it is today's date, so later days cannot be picked.
                var selectedDate = new DateTime(_selectedMonth.Year, _selectedMonth.Month, 1);
                _selectableEndDate = selectedDate.Month != DateTime.Now.Month || selectedDate.Year != DateTime.Now.Year
                                    ? selectedDate.AddMonths(1).AddDays(-1) : DateTime.Now.Date;
                // The backing fields were assigned directly, which raises no notification, so both
                // properties are raised here.
                RaisePropertyChanged(() => SelectableEndDate);
                RaisePropertyChanged(() => SelectableStartDate);

                // The previous token is released before a new one is created, so a vessel summary
                // fetch still running from an earlier refresh is cancelled. The task is not
                // awaited; the summary is assigned when it arrives.
                if (string.IsNullOrWhiteSpace(_vesselId) == false)
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Fetching vessel summary details
                    var vesselSummaryTask = GetVesselHeaderDetailAsync(token);
                }
            }
        }
        /// <summary>
        /// Only rows that are not deleted and are either dirty or have a document added are
        /// validated. Validate is evaluated before &amp;&amp; isValid, so every such row runs its
        /// own validation even after an earlier row has failed. The base validation is applied
        /// last.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (SalesToCrewData != null && SalesToCrewData.Any() == true)
            {
                SalesToCrewData.Where(x => x.IsDeleted != true && (x.IsDirty || x.IsDocumentAdded)).ToList().ForEach(y =>
                {
                    isValid = y.Validate() && isValid;
                });
            }
            return isValid && base.Validate();
        }
        void RaiseSelectedItemChanged(OBCrewEarningDeductionDetailResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles "DocumentEdit" messages. The edited title and description are copied onto the
        /// first non-deleted attachment of the selected row, which is the only one the edit screen
        /// works on.
        /// </summary>
        void DocumentChanged(DocumentDetail document)
        {
            if (document != null && SalesToCrewData != null && SalesToCrewData.SelectedItem != null
                && SalesToCrewData.SelectedItem.AttachmentList != null
                && SalesToCrewData.SelectedItem.AttachmentList.FirstOrDefault(x => x.IsDeleted == false) != null)
            {
                SalesToCrewData.SelectedItem.AttachmentList.FirstOrDefault(x => x.IsDeleted == false).Title = document.Title;
                SalesToCrewData.SelectedItem.AttachmentList.FirstOrDefault(x => x.IsDeleted == false).Description = document.Description;
            }
        }

        /// <summary>
        /// Enabled only when the selected row has at least one attachment that is not deleted.
        /// EditAttachment relies on this guard when it dereferences FirstOrDefault.
        /// </summary>
        bool CanEditAttachment()
        {
            return SalesToCrewData != null && SalesToCrewData.SelectedItem != null &&
                    SalesToCrewData.SelectedItem.AttachmentList != null &&
                    SalesToCrewData.SelectedItem.AttachmentList.Any(x => x.IsDeleted == false);
        }
        /// <summary>
        /// Opens the edit view for the entity of the selected row's first non-deleted attachment.
        /// </summary>
        void EditAttachment()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateEditAttachmentView(
                NavigationContext,
                SalesToCrewData.SelectedItem.AttachmentList.FirstOrDefault(x => x.IsDeleted == false).Entity
            );
        }
        /// <summary>
        /// Builds a new attachment collection limited to one file in the slop-chest category and
        /// fills it with fresh DocumentDetail copies. The attachment screen therefore works on
        /// copies; the row's own list is replaced only when "DocumentUpdated" comes back.
        /// </summary>
        void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Parameters != null)
            {
                var attachmentCollection = new DocumentDetailCollectionViewModel(
                    NavigationContext,
                    new Framework.Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        SourceId = document.Parameters.SourceId,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.CrewMonthlyWages,
                        Category = DocumentCategory.SlopChestDocuments,
                        MaxUploadFileCount = 1,
                        EtxId = "GLAS00000102"
                    });

                if (document.Any())
                {
                    attachmentCollection.AddRange(document
                        .Select(x => new DocumentDetailViewModel(new DocumentDetail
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
                            VesId = x.VesId
                        }, NavigationContext, false)));
                }
                // The copied collection is passed to the attachments view together with the vessel
                // and the source id of the document collection passed in.
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(
                    NavigationContext,
                    _vesselId,
                    document.Parameters.SourceId,
                    attachmenttList: attachmentCollection);
            }
        }

        /// <summary>
        /// Raised by the collection when its data load finishes. A date chosen before the data
        /// arrived is applied here.
        /// </summary>
        void OnRefreshComplete()
        {
            SetDataForSalesToCrew();
        }

        /// <summary>
        /// Only outside edit mode: every row that is not a leaver gets SalesCrewDate as its
        /// transaction date, and the first row becomes selected. Leavers keep their own date. With
        /// no rows nothing happens.
        /// </summary>
        void SetDataForSalesToCrew()
        {
            if (InEditMode == false && SalesToCrewData != null && SalesToCrewData.Any() == true)
            {
                SalesToCrewData.Where(x => x.IsLeaver != true).ToList().ForEach(x => x.TransactionDate = SalesCrewDate);
                SalesToCrewData.SelectedItem = SalesToCrewData.FirstOrDefault();
            }
        }
        /// <summary>
        /// The save task is started but not awaited. Nothing is saved if any row fails validation.
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                var task = SaveCrewDetails();
            }
        }

        /// <summary>
        /// Save workflow: decide which entities changed, remove crew blocked by payroll status,
        /// save the rest, then upload attachments. When no amounts are saved, only the attachments
        /// are uploaded.
        /// </summary>
        async Task SaveCrewDetails()
        {
            var refetchParameter = true;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Every entity is stamped with the current vessel id, including rows that are not
            // saved, because attachment-only saving below also uses these entities.
            SalesToCrewData.ToList().ForEach(x => x.Entity.VesselId = _vesselId);
            // Only positive amounts that differ from the stored old amount are sent. An amount
            // unchanged from 20 to 20 is skipped; a new amount of 15 where the old amount was null
            // is saved.
            var saveEntity = SalesToCrewData.Where(
                x => x.TransactionAmount != null && x.TransactionAmount > 0
                && x.OldTransctionAmount != x.TransactionAmount)
                .Select(x => x.Entity).ToList();
            List<string> invalidCrewIds = new List<string>();
            if (saveEntity != null && saveEntity.Any())
            {
                // The payroll status call is made only when there is something to save.
                await GetCrewPayrollVCAStatus(token);
                List<string> invalidCrewNames = new List<string>();
                if (_crewStatuses != null && _crewStatuses.Any())
                {
                    // Every crew id returned by the status call is treated as blocked here; no
                    // status value is checked. A blocked crew that has a pending entity is named
                    // in the alert and all of its entities are removed.
                    foreach (CrewPayrollVCAStatusResponse crewStatus in _crewStatuses)
                    {
                        var crew = SalesToCrewData.FirstOrDefault(x => string.Equals(crewStatus.CrewId, x.CrewId));
                        if (crew != null)
                        {
                            if (saveEntity.Any(x => string.Equals(crew.CrewId, x.CrewId)))
                            {
                                invalidCrewIds.Add(crew.CrewId);
                                invalidCrewNames.Add(crew.CrewFullName);
                                saveEntity.RemoveAll(x => string.Equals(crew.CrewId, x.CrewId));
                            }
                        }
                    }
                }
                if (invalidCrewNames != null && invalidCrewNames.Any())
                {
                    // The alert lists one blocked crew name per line below the fixed message.
                    string message = string.Format("Cannot {0} transactions for the below crew(s) as they are either submitted to office or their payroll is closed.", "add");
                    message += "\n";
                    message += string.Join("\n", invalidCrewNames);
                    VMService.DialogService.Alert(message);
                }
            }
            // The list can now be empty if every pending crew was blocked, in which case the
            // attachment-only path below runs.
            if (saveEntity != null && saveEntity.Any())
            {
                AddIsBusy();
                try
                {
                    // refetchParameter is always true here. A cancellation is swallowed and leaves
                    // _results unassigned.
                    _results = await VMService.DataService.VesselOnboardCrewService.SaveCrewEarningDeductionDetail(saveEntity, refetchParameter, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Attachments are uploaded only when the save returned at least one result row,
                // because uploads use the account ids from that response. Otherwise an error is
                // shown and no close happens.
                if (_results != null && _results.Result != null && _results.Result.Any()) await SaveTransctionDocument(_results.Result);
                else VMService.DialogService.AlertOnUI(MessageType.Error, "Transaction saved failed.");
            }
            else
            {
                // With no amounts to save, attachments are uploaded against the current entities,
                // leaving out any crew blocked above.
                List<OBCrewEarningDeductionDetailResponse> salesToCrewAttachmentDetails;
                if (invalidCrewIds != null && invalidCrewIds.Any())
                    salesToCrewAttachmentDetails = SalesToCrewData.Where(x => !invalidCrewIds.Contains(x.CrewId)).Select(x => x.Entity).ToList();
                else
                    salesToCrewAttachmentDetails = SalesToCrewData.Select(x => x.Entity).ToList();
                await SaveTransctionDocument(salesToCrewAttachmentDetails);
            }

        }

        /// <summary>
        /// For each row that holds attachments, the matching result is found by CrewId. Attachments
        /// are uploaded first to its account id and then to its interlinked account id. Rows with
        /// no match in result are skipped.
        /// </summary>
        async Task SaveTransctionDocument(List<OBCrewEarningDeductionDetailResponse> result)
        {
            var salesToCrewAttachmentDetails = SalesToCrewData.ToList().Where(x => x.AttachmentList != null && x.AttachmentList.Any()).ToList();

            if (salesToCrewAttachmentDetails != null)
            {
                foreach (var item in salesToCrewAttachmentDetails)
                {
                    var selectedCrewdetail = result.FirstOrDefault(y => y.CrewId == item.CrewId);
                    if (selectedCrewdetail != null)
                    {
                        // The busy indicator is raised per row and removed in finally, so a
                        // cancelled or failed upload still balances AddIsBusy/RemoveIsBusy.
                        AddIsBusy();
                        try
                        {
                            await SaveTransactionDocument(item, selectedCrewdetail.ObaId);

                            await SaveInterlinkTransactionDocument(item, selectedCrewdetail.InterlinkedObaId);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                    }
                }
            }

            // Edit mode shows "updated" and otherwise "saved". Either message needs a successful
            // save response or a true result from the last upload; if neither holds, no message is
            // shown.
            if (InEditMode == true && ((_results != null && _results.OperationSuccess) || _isDocumentUploaded))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Transaction updated successfully.");
            }
            else if ((_results != null && _results.OperationSuccess) || _isDocumentUploaded)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Transaction saved successfully.");
            }
            // These three notifications are sent and the view is closed whether or not anything
            // succeeded, so the account, transaction and landing views reload.
            Messenger.Default.Send(true, "RefreshAccountDetails");
            Messenger.Default.Send(true, "RefreshTransactions");
            Messenger.Default.Send(true, "RefreshLandingPage");
            CloseAfterSave();

        }

        /// <summary>
        /// A blank account id means no upload. The upload result overwrites _isDocumentUploaded.
        /// </summary>
        async Task SaveTransactionDocument(
            OBCrewEarningDeductionDetailResponseViewModel crewEarningDedutionDetail,
            string obaId
        )
        {
            if (!string.IsNullOrWhiteSpace(obaId))
            {

                _isDocumentUploaded = await crewEarningDedutionDetail.AttachmentList.UploadAttachments(
                    _vesselId,
                    obaId,
                    DocumentCategory.SlopChestDocuments
                );
            }
        }

        /// <summary>
        /// Runs after the normal upload. Before uploading again to the interlinked account, the
        /// first attachment's DatId is replaced with the row's InterlinkDatId. A blank interlinked
        /// id skips all of this.
        /// </summary>
        async Task SaveInterlinkTransactionDocument(
            OBCrewEarningDeductionDetailResponseViewModel crewEarningDedutionDetail,
            string interlinkedObaId
        )
        {
            if (!string.IsNullOrWhiteSpace(interlinkedObaId))
            {

                crewEarningDedutionDetail.AttachmentList.FirstOrDefault().DatId = crewEarningDedutionDetail.InterlinkDatId;
                _isDocumentUploaded = await crewEarningDedutionDetail.AttachmentList.UploadAttachments(
                    _vesselId,
                    interlinkedObaId,
                    DocumentCategory.SlopChestDocuments
                );
            }
        }

        /// <summary>
        /// Enabled when any row is dirty with a positive amount. SaveCrewDetails then narrows this
        /// further to amounts that differ from the old amount.
        /// </summary>
        bool CanSave()
        {
            return SalesToCrewData != null && SalesToCrewData.Any(x => x.TransactionAmount != null && x.TransactionAmount > 0 && x.IsDirty == true);
        }

        /// <summary>
        /// Handles "DocumentUpdated" from the attachment screen and replaces the selected row's
        /// attachments with copies built from the returned collection. Nothing happens when there
        /// is no selected row.
        /// </summary>
        void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            if (SalesToCrewData != null && SalesToCrewData.SelectedItem != null && document != null)
            {
                var attachmentDetails = new DocumentDetailCollectionViewModel(NavigationContext,
                    new Framework.Common.ModuleNavigation.Common.AttachmentParameters
                    {
                        SourceId = document.Parameters.SourceId,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.CrewMonthlyWages,
                        Category = DocumentCategory.SlopChestDocuments,
                        MaxUploadFileCount = 1,
                        EtxId = "GLAS00000102"
                    });
                if (document.Any())
                {
                    attachmentDetails.AddRange(document
                        .Select(x => new DocumentDetailViewModel(new DocumentDetail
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
                            VesId = x.VesId
                        }, NavigationContext, false)));

                    // Dirty flags are cleared before the old items are removed, then the list is
                    // replaced by the new collection.
                    SalesToCrewData.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    SalesToCrewData.SelectedItem.AttachmentList.Clear();
                    SalesToCrewData.SelectedItem.AttachmentList = attachmentDetails;
                }
                else
                {
                    // An empty result means the attachment was removed. The list is emptied, its
                    // count is set to 0, and IsDocumentAdded is raised so validation and bindings
                    // see that no document is attached.
                    SalesToCrewData.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    SalesToCrewData.SelectedItem.AttachmentList.Clear();
                    SalesToCrewData.SelectedItem.AttachmentList.AttachmentCount = 0;
                    RaisePropertyChanged(() => SalesToCrewData.SelectedItem.IsDocumentAdded);
                }
            }
        }

        /// <summary>
        /// Loads the vessel header shown above the list. On cancellation the summary stays null and
        /// VesselSummaryDetails keeps its previous value.
        /// </summary>
        async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        /// <summary>
        /// Requests crew payroll statuses for the current onboard period header and pay id. On
        /// cancellation _crewStatuses is not assigned.
        /// </summary>
        async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest
            {
                OphId = _ophId,
                PayId = _payId
            };
            AddIsBusy();
            try
            {
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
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
        /// Reverses the constructor's Messenger registrations and the event subscriptions made in
        /// Refresh, then cleans up and releases the child view models and cached lists before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DocumentDetail>(this, "DocumentEdit", DocumentChanged);
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            if (_salesToCrewData != null)
            {
                _salesToCrewData.OnPropertyChange -= RaiseCommandChanges;
                _salesToCrewData.OnRefreshComplete -= OnRefreshComplete;
                _salesToCrewData.OnSelectedItemChanged -= RaiseSelectedItemChanged;
                _salesToCrewData.Cleanup();
                _salesToCrewData = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (_results != null)
            {
                _results = null;
            }
            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }
            if (_transactionStatusIdsToValidate != null)
            {
                _transactionStatusIdsToValidate.Clear();
                _transactionStatusIdsToValidate = null;
            }
            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }
            _navigateAttachmentsCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion

        #region Local Fields

        /// <summary>
        /// Backing fields for the bindable properties and lazily created commands above.
        /// </summary>
        SalesToCrewCollectionViewModel _salesToCrewData;
        DateTime _selectableStartDate;
        DateTime _selectableEndDate;
        DateTime? _salesCrewDate;
        bool _inEditMode;
        string _selectedAccountCurrency;
        OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        RelayCommand _saveCommand;
        RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;
        RelayCommand _editAttachmentCommand;
        #endregion
    }
}
