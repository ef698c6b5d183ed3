/*
 * Drives a screen for adding or editing slopchest sales booked to charterers, owners or other
 * payments, one line per sale. RefreshAsync reads the start parameter, sets the title and header,
 * builds the line collection, loads gratuity types, derives a default transaction date, and starts
 * loading the vessel summary without waiting for it. Save copies the line entities into a sales
 * request. When the request raises SaveExecuted, the handler uploads each line's attachments,
 * shows an alert, broadcasts refresh messages and closes the screen. Attachment edits arrive via
 * the "DocumentUpdated" messenger token, registered in the constructor and unregistered in
 * Cleanup. The vessel, transaction and currency fields are filled only by RefreshAsync, so saving
 * and attachment handling rely on it having run first.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount
{
    public class SalesToCharterersAndOwnersNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Vessel id taken from the refresh parameter. It is passed to the line collection, the
        /// vessel summary lookup, attachment uploads and the attachments navigation.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Account currency from the refresh parameter. It is written onto every sale entity just
        /// before saving.
        /// </summary>
        private string _inputCurrency;
        private OnboardCrewingStartParameter _refreshParameter;
        private DateTime? _endDate;
        private string _salesHeader;
        /// <summary>
        /// Blank means a new transaction. That decides both the success message and whether the
        /// attachments screen receives a locally built document list.
        /// </summary>
        private string _transactionId;
        private CharterersOwnersCollectionViewModel _charterersDetails;
        private List<Lookup> _gratuities;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        /// <summary>
        /// Built lazily on first read of NavigateAttachmentsCommand. Cleanup nulls it, so any later
        /// read would create a new command.
        /// </summary>
        RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;
        private RelayCommand _saveCommand;
        #endregion
        #region Public Properties
        public OnboardCrewingStartParameter RefreshParameter
        {
            get
            {
                return _refreshParameter;
            }
            set
            {
                Set(() => RefreshParameter, ref _refreshParameter, value);
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        public string SalesHeader
        {
            get
            {
                return _salesHeader;
            }
            set
            {
                Set(() => SalesHeader, ref _salesHeader, value);
            }
        }

        public string TransactionId
        {
            get
            {
                return _transactionId;
            }
            set
            {
                Set(() => TransactionId, ref _transactionId, value);
            }
        }
        public CharterersOwnersCollectionViewModel CharterersDetails
        {
            get
            {
                return _charterersDetails;
            }
            set
            {
                Set(() => CharterersDetails, ref _charterersDetails, value);
            }
        }
        public List<Lookup> Gratuities
        {
            get
            {
                return _gratuities;
            }

            set
            {
                Set(() => Gratuities, ref _gratuities, value);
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
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand => _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments));
        /// <summary>
        /// CanSave gates execution. RaiseCommandChanges re-evaluates it whenever the line
        /// collection raises PropertyValueChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion
        /// <summary>
        /// The base gets empty strings and a null argument. In the designer a design context and a
        /// EUR currency are supplied so the view has data. The "DocumentUpdated" registration
        /// happens in every mode, and Cleanup removes it.
        /// </summary>
        public SalesToCharterersAndOwnersNavigationViewModel() : base(string.Empty, string.Empty, null)
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                RefreshParameter = new OnboardCrewingStartParameter
                {
                    AccountCurrency = "EUR"
                };
            }
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type makes RefreshParameter null and skips the rest. The
            // vessel, currency and transaction fields then keep whatever an earlier refresh left
            // in them.
            RefreshParameter = parameter as OnboardCrewingStartParameter;
            if (RefreshParameter != null)
            {
                _inputCurrency = RefreshParameter.AccountCurrency;
                _vesselId = RefreshParameter.VesselId;
                // Assigned through the backing field, so no property change notification is raised
                // for TransactionId here.
                _transactionId = RefreshParameter.TransactionId;
                // The charterer flag is tested first, so it wins if both flags are set. With
                // neither flag set, the screen is treated as sales to owners.
                if (RefreshParameter.IsSlopchestSaleCharterer)
                {
                    Title = RefreshParameter.IsInEditMode ? " Edit Sales To Charterers" : " Add Sales To Charterers";
                    SalesHeader = "Charterers Account";
                }
                else if (RefreshParameter.IsSlopchestSalesOthersPayments)
                {
                    Title = RefreshParameter.IsInEditMode ? "Edit Others Payments" : "Add Others Payments";
                    SalesHeader = "Others (Payments)";
                }
                else
                {
                    Title = RefreshParameter.IsInEditMode ? "Edit Sales To Owners" : "Add Sales To Owners";
                    SalesHeader = "Owners Account";
                }
                // Awaited first so CharterersDetails exists before it is refreshed below.
                await InitialiseData();

                if (CharterersDetails != null)
                {
                    CharterersDetails.Refresh();
                }
                // The summary is loaded only when a vessel id is present. A fresh token replaces
                // the current one, and the returned task is discarded so RefreshAsync can finish
                // before the summary arrives.
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    var _ = GetVesselHeaderDetailAsync(token);
                }
            }
        }

        /// <summary>
        /// Re-queries Save's availability before the base class raises its own command updates.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cancellation is swallowed, which leaves vesselSummary null and VesselSummaryDetails
        /// unchanged. The busy counter is always rebalanced in finally, even when the call throws.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            Contracts.Custom.CrewOnBoard.OBCrewVesselSummary vesselSummary = null;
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
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
        }

        /// <summary>
        /// A new line collection is created on every refresh, using the ids and currency captured
        /// from the parameter. Command states are refreshed whenever a line value changes.
        /// </summary>
        private async Task InitialiseData()
        {
            CharterersDetails = new CharterersOwnersCollectionViewModel(NavigationContext, _transactionId, _vesselId, _inputCurrency);

            CharterersDetails.PropertyValueChanged += RaiseCommandChanges;
            await GetGratuities();

            if (RefreshParameter.ActiveMonth.HasValue)
            {
                // Outside the current month the date becomes one month on, minus a day. For
                // example, day 1 of a 30-day month in an earlier year yields day 30 of that month.
                // For the current calendar month, today is used instead, so the date does not fall
                // in the future.
                EndDate = (RefreshParameter.ActiveMonth.Value.Month == DateTime.Today.Month && RefreshParameter.ActiveMonth.Value.Year == DateTime.Today.Year) == false ? RefreshParameter.ActiveMonth.Value.AddMonths(1).AddDays(-1) : DateTime.Today;
                // The derived date becomes the default transaction date on the lines. With no
                // active month, both stay unset.
                CharterersDetails.SlopTransactionDate = EndDate;
            }
        }

        private async Task GetGratuities()
        {
            // Replaces the current cancellation token. RefreshAsync later replaces it again for
            // the vessel summary, after this awaited load has finished.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation Gratuities keeps its previous value.
                Gratuities = await VMService.DataService.VesselOnboardCrewService.GetGratuitiesTypeList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void Save()
        {
            // With no collection or no lines, Save does nothing and no request is built.
            if (CharterersDetails != null && CharterersDetails.Any())
            {
                var salesObject = new OBCrewSlopchestSalesRequestViewModel(NavigationContext)
                {
                    VesId = _vesselId,
                    AccountType = _refreshParameter.AccountType,
                    TransactionType = RefreshParameter.TransactionType
                };
                // The request's sales list is built from each line's Entity, and the input
                // currency is then stamped on each one.
                salesObject.Entity.SlopchestSales = new List<Contracts.Custom.CrewOnBoard.SlopchestSaleDetail>(CharterersDetails.Select(x => x.Entity));
                salesObject.Entity.SlopchestSales.ForEach(x => x.InputCurrency = _inputCurrency);
                // The handler is attached before the save starts so completion is not missed. The
                // save task is discarded, so Save returns immediately.
                salesObject.SaveExecuted += SalesObject_SaveExecuted;
                var _ = SaveAsync(salesObject);
            }
        }

        /// <summary>
        /// A sender that is not a sales request is treated as a failure. The screen closes after
        /// either outcome.
        /// </summary>
        private async void SalesObject_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            var result = sender as OBCrewSlopchestSalesRequestViewModel;
            if (result != null)
            {
                if (CharterersDetails.Any(x => x.AttachmentList != null && x.AttachmentList.Any()))
                {
                    // Uploads run one at a time. Each line is matched by RowGuiId to its saved
                    // sale to obtain the ObaId under which its attachments are stored.
                    var itemsWithAttachments = CharterersDetails.ToList().Where(x => x.AttachmentList != null && x.AttachmentList.Any()).ToList();
                    for (int i = 0; i < itemsWithAttachments.Count; i++)
                    {
                        var item = itemsWithAttachments[i];
                        // The busy counter is raised per upload and released in finally. A
                        // cancelled upload is skipped and the loop moves on to the next line.
                        AddIsBusy();
                        try
                        {
                            await item.AttachmentList.UploadAttachments(_vesselId, result.Entity.SlopchestSales.FirstOrDefault(y => y.RowGuiId == item.RowGuiId).ObaId, DocumentCategory.OnboardCrewTransactions, null);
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
                if(string.IsNullOrWhiteSpace(_transactionId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction updated successfully.");
                }
                // The true payload is sent under three tokens so other screens listening for them
                // can reload.
                Messenger.Default.Send(true, "RefreshTransactions");
                Messenger.Default.Send(true, "RefreshLandingPage");
                Messenger.Default.Send(true, "RefreshFleetOverviewPage");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Transaction saved failed.");
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Keeps the busy indicator raised for the duration of the request's Save call.
        /// </summary>
        private async Task SaveAsync(OBCrewSlopchestSalesRequestViewModel salesObject)
        {
            AddIsBusy();
            await salesObject.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Save is enabled only when a navigation context exists and reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Ignores a null document or one without parameters. Otherwise it builds a new collection
        /// with the same source id, limited to one upload file. Each document is copied into a new
        /// DocumentDetail, so the attachments screen works on copies.
        /// </summary>
        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Parameters != null)
            {
                DocumentDetailCollectionViewModel documentList = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters { SourceId = document.Parameters.SourceId, VesselId = _vesselId, DocumentSubModule = SubModule.OnboardCrewTransaction, Category = DocumentCategory.OnboardCrewTransactions, MaxUploadFileCount = 1, EtxId = "GLAS00000102" });
                if (document.Any())
                {
                    documentList.AddRange(document.Select(x => new DocumentDetailViewModel(new Contracts.Custom.Document.DocumentDetail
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
                    }, NavigationContext)));
                }
                // The copied list is passed only for a new transaction. For an existing one, null
                // is passed along with the vessel and transaction ids.
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, _transactionId, string.IsNullOrWhiteSpace(_transactionId) ? documentList : null);
            }
        }

        /// <summary>
        /// Handles documents returned from the attachments screen. A non-empty set is copied and
        /// replaces the attachments of the line whose ObaId equals the first document's SourceId.
        /// An empty set clears the selected line's attachments. A null message is ignored.
        /// </summary>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Any())
            {
                DocumentDetailCollectionViewModel documentList = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters { SourceId = document.Parameters.SourceId, VesselId = _vesselId, DocumentSubModule = SubModule.OnboardCrewTransaction, Category = DocumentCategory.OnboardCrewTransactions, MaxUploadFileCount = 1, EtxId = "GLAS00000102" });
                if (document.Any())
                {
                    documentList.AddRange(document.Select(x => new DocumentDetailViewModel(new Contracts.Custom.Document.DocumentDetail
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
                    }, NavigationContext)));
                    // Each copied document is marked dirty so it counts as a pending change.
                    documentList.ToList().ForEach(x => x.AddIsDirty());
                    // If no line has an ObaId matching the first document's SourceId, the copies
                    // are discarded and no line changes.
                    if (CharterersDetails != null && CharterersDetails.Any(x => x.ObaId == document.FirstOrDefault().SourceId))
                    {
                        var matchingItem = CharterersDetails.FirstOrDefault(x => x.ObaId == document.FirstOrDefault().SourceId);
                        // The old documents' dirty flags are cleared before they are dropped, so
                        // the replaced items no longer count as pending changes.
                        matchingItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                        matchingItem.AttachmentList.Clear();
                        matchingItem.AttachmentList = documentList;
                    }
                }
                else
                {
                    if (CharterersDetails != null && CharterersDetails.SelectedItem != null && CharterersDetails.SelectedItem.AttachmentList != null)
                    {
                        CharterersDetails.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                        CharterersDetails.SelectedItem.AttachmentList.Clear();
                        CharterersDetails.SelectedItem.AttachmentList.AttachmentCount = 0;
                        RaisePropertyChanged(() => CharterersDetails.SelectedItem.IsDocumentAdded);
                    }
                }
            }
            else
            {
                // Covers the case where every attachment was removed. The selected line's list is
                // emptied, its count is set to zero, and IsDocumentAdded is raised so the view
                // updates.
                if (document != null && !document.Any())
                {
                    if (CharterersDetails != null && CharterersDetails.SelectedItem != null && CharterersDetails.SelectedItem.AttachmentList != null)
                    {
                        CharterersDetails.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                        CharterersDetails.SelectedItem.AttachmentList.Clear();
                        CharterersDetails.SelectedItem.AttachmentList.AttachmentCount = 0;
                        RaisePropertyChanged(() => CharterersDetails.SelectedItem.IsDocumentAdded);
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters from the messenger first so no document update arrives during teardown. It
        /// then detaches the line collection handler and cleans up the child view models. The
        /// cached commands are nulled, so their properties would build new ones if read again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            if (CharterersDetails != null)
            {
                CharterersDetails.PropertyValueChanged -= RaiseCommandChanges;
                CharterersDetails.Cleanup();
                CharterersDetails = null;
            }
            if (_gratuities != null)
            {
                _gratuities.Clear();
                _gratuities = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand = null;
            }
            if (RefreshParameter != null)
            {
                RefreshParameter = null;
            }
            base.Cleanup();
        }
    }
}
