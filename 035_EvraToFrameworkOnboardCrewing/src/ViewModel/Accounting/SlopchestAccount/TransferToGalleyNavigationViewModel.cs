/*
 * A view model for a screen that adds or edits one slopchest "transfer to galley" transaction,
 * with at most one attachment. RefreshAsync reads a parameter dictionary and builds a new
 * OBTransactionViewModel and attachment collection. For a new entry it then sets a default date
 * range; for an existing one it loads the stored transaction through GetEditDetails. Saving runs
 * SaveCommand, then Save, SaveAsync and GalleyDetails.Save; the transaction's SaveExecuted event
 * then starts SaveDocuments, which uploads attachments against the saved ids, shows a message,
 * broadcasts refresh messages and closes the screen. Change events from the transaction and the
 * attachments all lead to RaiseCommandChanges, so SaveCommand re-checks CanSave.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount
{
    /// <summary>
    /// Navigation screen for one transfer to galley entry; the title and description given to the
    /// base constructor are replaced in RefreshAsync by an add or edit caption.
    /// </summary>
    public class TransferToGalleyNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Represents the vessel id of the transfer to galley account
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Represents the transaction id of the transfer to galley account
        /// </summary>
        private string _transactionId;

        /// <summary>
        /// Represents the transaction type id of the transfer to galley account
        /// </summary>
        private string _transactionTypeId;

        /// <summary>
        /// Represents the parameter details
        /// </summary>
        private CrewOnboardParameters _parameters;

        /// <summary>
        /// The _galleyDetails
        /// </summary>
        private OBTransactionViewModel _galleyDetails;

        /// <summary>
        /// The _items
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        /// <summary>
        /// The _selectableStartDate
        /// </summary>
        private DateTime _selectableStartDate = System.DateTime.Now;

        /// <summary>
        /// The _selectableEndDate
        /// </summary>
        private DateTime _selectableEndDate = System.DateTime.Now;

        /// <summary>
        /// The _vesselSummaryDetails
        /// </summary>
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        #endregion Private Variables

        #region Public Property
        /// <summary>
        /// Gets or sets the transfer to galley details
        /// </summary>
        public OBTransactionViewModel GalleyDetails
        {
            get
            {
                return _galleyDetails;
            }

            set
            {
                // Handlers are attached to whichever instance is current when RefreshAsync reaches
                // its subscription step, so assigning a new instance here does not move
                // PropertyChanged or SaveExecuted subscriptions onto it.
                Set(() => GalleyDetails, ref _galleyDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of selectable start date
        /// </summary>
        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            // For a new entry RefreshAsync sets this to the first day of the transaction's month;
            // for an edit it keeps the passed TransactionDate or the current time.
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        /// <summary>
        /// Gets or sets the value of selectable end date
        /// </summary>
        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            // Only assigned for a new entry: the last day of the start month, or today when the
            // start month is the current month.
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        /// <summary>
        /// Gets or sets the _items
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                // Replaced in RefreshAsync and again in GetEditDetails, each time with new event
                // subscriptions.
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel summary details
        /// </summary>
        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            // Filled in the background by GetVesselHeaderDetailAsync and stays null until that
            // call returns.
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first access; WPF only re-queries CanSave when
                // RaiseCanExecuteChanged is called, which RaiseCommandChanges does.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion Public Property

        #region View Model Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TransferToGalleyNavigationViewModel"/> class.
        /// </summary>
        public TransferToGalleyNavigationViewModel()
            : base("Transfer to Galley", "Transfer to Galley", null)
        {
            // Gives bindings an instance before RefreshAsync runs; RefreshAsync replaces it with a
            // configured one.
            GalleyDetails = new OBTransactionViewModel(this.NavigationContext);
            if (IsInDesignMode)
            {
                // Design-time sample values, only used by the designer.
                GalleyDetails = new OBTransactionViewModel(this.NavigationContext);
                GalleyDetails.TransactionDate = new DateTime(2018, 9, 1);
                GalleyDetails.Remarks = "Description Transfer to Galley Account";
                GalleyDetails.InputCurAmount = (Decimal)50.68;
            }
        }
        #endregion View Model Constructor

        #region Public Methods
        /// <summary>
        /// Refreshes the data based on the parameters given.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Task
        /// </returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Any parameter that is not a Dictionary<string, object> skips all setup below, but
            // Refresh(parameter) still runs at the end.
            Dictionary<string, object> refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                // A missing key leaves the id null, and a null or blank transaction id selects add
                // mode.
                _transactionId = refreshParamter.ContainsKey("TransactionId") ? Convert.ToString(refreshParamter["TransactionId"]) : null;
                _vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;
                // The key is looked up under this exact spelling; if the value is absent or not a
                // CrewOnboardParameters, the currency and OahId values below become null.
                _parameters = refreshParamter.ContainsKey("ParamterDetails") ? refreshParamter["ParamterDetails"] as CrewOnboardParameters : null;
                _transactionTypeId = refreshParamter.ContainsKey("TransactionTypeId") ? Convert.ToString(refreshParamter["TransactionTypeId"]) : null;
                // When present, the value must be a boxed DateTime, or the unboxing cast throws.
                SelectableStartDate = refreshParamter.ContainsKey("TransactionDate") ? (DateTime)refreshParamter["TransactionDate"] : System.DateTime.Now;
                // The same add or edit decision also picks the message in SaveDocuments.
                Title = Description = !string.IsNullOrWhiteSpace(_transactionId) ? "Edit Transfer To Galley" : "Add Transfer To Galley";
                // Account and input currency are both set to the account currency, which is why
                // SaveAsync can copy the input amount straight into the account amount.
                GalleyDetails = new OBTransactionViewModel(this.NavigationContext)
                {
                    TransactionTypeId = _transactionTypeId,
                    AccountType = OBAccountType.Slopchest,
                    AccountCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                    OahId = _parameters != null ? _parameters.OahId : null,
                    InputCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                    VesselId = _vesselId,
                    IsTransferToGalley = true,
                    TransactionDate = SelectableStartDate
                };
                // MaxUploadFileCount and CanAddFunc together limit the collection to one
                // attachment.
                Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.CrewOnBoard,
                    Category = DataServices.Shared.Enumerations.Document.DocumentCategory.GlassCriticalExpend,
                    MaxUploadFileCount = 1,
                    CanAddFunc = RaiseAddAddtachmentCommand,
                    EtxId = "GLAS00000102"
                });
                // Awaited before the change handlers are attached, so loading module details does
                // not raise command updates.
                await Items.GetModuleDetailForAttachment();
                Items.OnDocumentCollectionChanged += RaiseValuesChanged;
                Items.OnPropertyValuesChanged += RaiseValuesChanged;
                // New entry: the range runs from the first of the month to the month end, or to
                // today in the current month. For example, a TransactionDate on the 17th of an
                // earlier 30-day month gives start = the 1st and end = 1st + 1 month − 1 day = the
                // 30th. A date in the current month and year gives end = today's date.
                if (string.IsNullOrWhiteSpace(_transactionId))
                {
                    var startDate = new DateTime(SelectableStartDate.Year, SelectableStartDate.Month, 1);
                    SelectableStartDate = new DateTime(SelectableStartDate.Year, SelectableStartDate.Month, 1);
                    SelectableEndDate = SelectableStartDate.Month != DateTime.Now.Month || SelectableStartDate.Year != DateTime.Now.Year ? startDate.AddMonths(1).AddDays(-1) : System.DateTime.Now.Date;
                    // A new transaction defaults to the last selectable day.
                    GalleyDetails.TransactionDate = SelectableEndDate;
                }
                else
                {
                    // Replaces GalleyDetails and Items only if the stored transaction loads; a
                    // cancelled or empty load keeps the blank ones built above.
                    await GetEditDetails();
                }
                GalleyDetails.SetStartMarkDirty();
                // Subscriptions come after GetEditDetails because that call may replace
                // GalleyDetails; attaching earlier would bind to the discarded instance.
                GalleyDetails.PropertyChanged += GalleyDetails_PropertyChanged;
                GalleyDetails.SaveExecuted += GalleyDetails_SaveExecuted;
                #region Common Logic
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // The token created here replaces the one GetEditDetails used, which has
                    // already completed by this point.
                    ReleaseCurrentCancelationToken();
                    System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                    // Not awaited: RefreshAsync returns before the vessel summary arrives, and
                    // VesselSummaryDetails is set later.
                    Task Task = GetVesselHeaderDetailAsync(token);
                }
                #endregion Common Logic
            }
            // Runs for every parameter, including ones the dictionary branch ignored.
            Refresh(parameter);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                // Makes the bound button re-evaluate CanSave.
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// A boolean value represents whether the windows can close or not
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked only while both this screen and GalleyDetails are busy, or while
            // the attachments are uploading.
            return (!IsBusy || (GalleyDetails != null && !GalleyDetails.IsBusy)) && (Items == null || !Items.IsBusy);
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Adapts the parameterless Items events to RaiseCommandChanges.
        /// </summary>
        private void RaiseValuesChanged()
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// Gets the edit details for the transfer to galley account
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetEditDetails()
        {
            // Replaces the current token so this load runs under its own cancellation.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            OBTransaction details = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves details null; any other exception
                // propagates to RefreshAsync after the busy count is released.
                details = await VMService.DataService.VesselOnboardCrewService.GetTransactionDetailById(_transactionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (details != null)
            {
                // Rebuilt from the stored entity with the account settings from the refresh
                // parameters.
                GalleyDetails = new OBTransactionViewModel(details, this.NavigationContext)
                {
                    AccountType = OBAccountType.Slopchest,
                    AccountCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                    OahId = _parameters != null ? _parameters.OahId : null,
                    InputCurId = _parameters != null ? _parameters.AccountCurrencyId : null,
                    VesselId = _vesselId,
                    InputCurAmount = details != null && details.InputCurAmount.HasValue ? Math.Abs(details.InputCurAmount.Value) : decimal.Zero,
                    Remarks = details.Remarks,
                    TransactionDate = details.TransactionDate,
                    TransactionTypeId = details.TransactionTypeId,
                    IsTransferToGalley = true
                };
                // SourceId ties the collection to the existing transaction so Refresh can load its
                // attachment.
                Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    SourceId = GalleyDetails.ObaId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.CrewOnBoard,
                    Category = DataServices.Shared.Enumerations.Document.DocumentCategory.GlassCriticalExpend,
                    MaxUploadFileCount = 1,
                    CanAddFunc = RaiseAddAddtachmentCommand,
                    EtxId = "GLAS00000102"
                });
                Items.OnDocumentCollectionChanged += RaiseValuesChanged;
                Items.OnPropertyValuesChanged += RaiseValuesChanged;
                // Only the edit path subscribes this, so the DatId stamping in
                // ItemsRefreshComplete happens only for existing transactions.
                Items.OnRefreshComplete += ItemsRefreshComplete;
                // Not awaited; completion is signalled through OnRefreshComplete.
                Items.Refresh();
            }
        }

        /// <summary>
        /// Actions to be performed when on click of add button
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <returns>A boolean value represents whether can add the attachment or not</returns>
        private bool RaiseAddAddtachmentCommand(object selectedItem)
        {
            // Adding is allowed only while no attachment exists, so the user can attach one file
            // at most.
            return Items != null && Items.AttachmentCount == 0;
        }

        /// <summary>
        /// Actions to be performed when attachment refresh is completed
        /// </summary>
        private void ItemsRefreshComplete()
        {
            #region Common Logic
            // Copies the transaction's DocumentId onto the first loaded attachment; nothing
            // happens when the collection is empty.
            if (Items != null && Items.Any() && GalleyDetails != null)
            {
                Items.FirstOrDefault().DatId = GalleyDetails.DocumentId;
            }
            #endregion Common Logic
        }

        /// <summary>
        /// Actions to be performed when the galley save click occurs
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The event occurred.</param>
        private void GalleyDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            // The bool argument is not read; the handler only needs a sender that carries a saved
            // Entity.
            OBTransactionViewModel details = sender as OBTransactionViewModel;
            if (details != null && details.Entity != null)
            {
                // Started without awaiting; SaveDocuments reports and closes the screen on its
                // own.
                Task Task = SaveDocuments(details);
            }
        }

        /// <summary>
        /// Save the documents
        /// </summary>
        /// <param name="result">The saved transaction.</param>
        private async Task SaveDocuments(OBTransactionViewModel result)
        {
            // With no attachments the upload is skipped, but the message, broadcasts and close
            // below still run.
            if (result != null && Items != null && Items.Any())
            {
                AddIsBusy();
                try
                {
                    // Attaches the file to the just-saved transaction's ObaId; the returned flag
                    // is not checked.
                    bool response = await Items.UploadAttachments(_vesselId, result.ObaId, EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.GlassCriticalExpend);
                    // When the save produced an interlinked transaction, the same attachment is
                    // uploaded a second time with its DatId switched to the interlinked document.
                    if (!string.IsNullOrWhiteSpace(result.InterlinkedTransactionObaId))
                    {
                        Items.FirstOrDefault().DatId = result.InterlinkedDocumentId;
                        bool dependentAccountCurIdResponce = await Items.UploadAttachments(_vesselId, result.InterlinkedTransactionObaId, EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.GlassCriticalExpend);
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
            // Uses the transaction id captured in RefreshAsync: an edit says "updated", a new
            // entry says "saved".
            if (!string.IsNullOrWhiteSpace(_transactionId))
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Transaction updated successfully.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Transaction saved successfully.");
            }
            // MvvmLight messages keyed by token; only recipients registered for bool with these
            // tokens react.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshTransactions");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshLandingPage");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshFleetOverviewPage");
            // Closes only after the uploads finish or are cancelled, so busy state is cleared
            // first.
            CloseAfterSave();
        }

        /// <summary>
        /// Transfer to galley details property changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The event occurred.</param>
        private void GalleyDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any field edit can change dirtiness, so the Save button is re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save the transfer to galley details to database
        /// </summary>
        private void Save()
        {
            // Started without awaiting; completion shows up later through GalleyDetails raising
            // SaveExecuted.
            Task Task = SaveAsync();
        }

        /// <summary>
        /// Saves the async.
        /// </summary>
        /// <returns>Task</returns>
        private async Task SaveAsync()
        {
            if (GalleyDetails != null)
            {
                // Both currencies equal the account currency, so the amounts match one to one; a
                // null input becomes 0.
                GalleyDetails.AccountCurAmount = GalleyDetails.InputCurAmount.GetValueOrDefault();
                AddIsBusy();
                // The actual persistence happens in OBTransactionViewModel.Save; this screen
                // reacts to it through SaveExecuted.
                await GalleyDetails.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>A boolean value represents whether the details can be saved or not</returns>
        private bool CanSave()
        {
            // Save is enabled only by the navigation context's dirty flag; no field validation
            // happens here.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Gets the vessel header detail async.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Task</returns>
        private async Task GetVesselHeaderDetailAsync(System.Threading.CancellationToken token)
        {
            EvraTo.Contracts.Custom.CrewOnBoard.OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves the summary null, so VesselSummaryDetails
                // keeps its previous value.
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

        public override void Cleanup()
        {
            #region Detach Event Handlers
            // Handlers are detached before the child is cleaned up and released, so a late event
            // cannot reach this disposed screen.
            if (_galleyDetails != null)
            {
                GalleyDetails.PropertyChanged -= GalleyDetails_PropertyChanged;
                GalleyDetails.SaveExecuted -= GalleyDetails_SaveExecuted;
                _galleyDetails.Cleanup();
                _galleyDetails = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (_saveCommand != null)
            {
                // Dropping the command means a later access to SaveCommand builds a new one.
                _saveCommand = null;
            }
            if (_items != null)
            {
                // Releases the attachment collection; its event subscriptions to this screen are
                // not removed here.
                _items.Cleanup();
                _items = null;
            }
            #endregion Detach Event Handlers
            // Base cleanup runs last, after the child view models are released.
            base.Cleanup();
        }
        #endregion Private Methods
    }
}
