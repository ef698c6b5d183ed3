/*
 * Drives the "Authorise Quote" wizard for one supplier quote on a purchase order. Refresh reads
 * the company id, order number, supplier order id and optional order type from a parameter
 * dictionary, then GetAllDetails loads supplier details, the incoterm and the
 * single-attached-supplier flag in parallel before CreateItems picks the wizard steps from those
 * results. Every step gets the same AuthoriseQuoteRequest held in SharedData, so what the user
 * enters on any page ends up in one request. Finish confirms with the user and sends that request.
 * On success it stores an optional exceeding-budget document, then broadcasts entity-changed
 * messages for the order and closes.
 */
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    public class QuoteAuthorizationWizardViewModel : WizardViewModel
    {
        /// <summary>
        /// Copied from GlobalSettings in Refresh. While false, GetAttachSupplierCountDetails does
        /// nothing, so _isSingleAttachSupplier is not set there and the single-supplier step
        /// depends on its earlier value.
        /// </summary>
        private bool _canSingleSupplierJustification;
        /// <summary>
        /// Set only when the parameter dictionary contains a PurchaseOrderType key. It is passed to
        /// the single-supplier step, which may receive null.
        /// </summary>
        private PurchaseOrderType? _orderType;
        /// <summary>
        /// Result of the server check for a single attached supplier. When true, CreateItems adds
        /// the single-supplier justification step.
        /// </summary>
        private bool _isSingleAttachSupplier;
        private string _coyId;
        private string _orderNumber;
        /// <summary>
        /// Supplier order id from the "SelectedSupplier" parameter. It is the key used to load the
        /// supplier details.
        /// </summary>
        private string selectedSupplier;
        private SupplierDetailsForQuoteAuthorizationViewModel _supplierDetails;
        private PurchIncotermResponse _incoDetail;
        /// <summary>
        /// Null until GetSupplierDetails completes. While it is null, CreateItems returns no steps
        /// and Finish skips authorisation.
        /// </summary>
        public SupplierDetailsForQuoteAuthorizationViewModel SupplierDetails
        {
            get
            {
                return this._supplierDetails;
            }

            set
            {
                this.Set(() => this.SupplierDetails, ref this._supplierDetails, value);
            }
        }

        /// <summary>
        /// First incoterm returned for the supplier's ItsId. It is passed to the details step and
        /// keeps its previous value when the lookup returns nothing.
        /// </summary>
        public PurchIncotermResponse IncoDetail
        {
            get
            {
                return this._incoDetail;
            }

            set
            {
                this.Set(() => this.IncoDetail, ref this._incoDetail, value);
            }
        }

        private bool _isSupplierGivenNotes;
        /// <summary>
        /// Computed at the end of GetSupplierDetails. It decides whether the notes step comes first
        /// in the wizard.
        /// </summary>
        public bool IsSupplierGivenNotes
        {
            get { return this._isSupplierGivenNotes; }
            set { this.Set(() => this.IsSupplierGivenNotes, ref this._isSupplierGivenNotes, value); }
        }

        /// <summary>
        /// SharedData is created once here. Each step casts this same instance, so all pages write
        /// into a single request.
        /// </summary>
        public QuoteAuthorizationWizardViewModel() : base("Authorise Quote", "")
        {
            this.SharedData = new AuthoriseQuoteRequest();
        }

        private async Task GetAllDetails()
        {
            // Steps are cleared first, so a repeated Refresh replaces the pages instead of
            // appending a second set.
            this.Steps.Clear();

            this.ReleaseCurrentCancelationToken();
            // A new token is made for this load and handed to both calls below.
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
           
            // Both loads run concurrently. Steps are built only after both finish, because
            // CreateItems reads SupplierDetails, IncoDetail, IsSupplierGivenNotes and
            // _isSingleAttachSupplier.
            await Task.WhenAll(this.GetSupplierDetails(this.selectedSupplier, cancelToken), this.GetAttachSupplierCountDetails(cancelToken));

            this.Steps.AddRange(this.CreateItems(this.NavigationContext));
        }

        private async Task GetAttachSupplierCountDetails(CancellationToken cancelToken)
        {
            if (this._canSingleSupplierJustification)
            {
                // The server is asked only when the setting is on and both order ids are present.
                if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    this.AddIsBusy();

                    try
                    {
                        // If the call is cancelled, the exception is swallowed and the flag keeps
                        // its previous value.
                        this._isSingleAttachSupplier = await this.VMService.DataService.PurchasingDataserviceAPI.IsSingleSupplierAttachedToOrder(new PurchaseOrderIdentifier()
                        {
                            AccountingCompanyId = this._coyId,
                            OrderNumber = this._orderNumber
                        }, cancelToken);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        // This call is in a finally block, so the busy count is decremented
                        // whatever the outcome of the call.
                        this.RemoveIsBusy();
                    }
                }
            }
        }

        private async Task GetSupplierDetails(string supplierOrderId, CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                // If this call is cancelled, the assignments below are skipped and SupplierDetails
                // and IncoDetail keep their earlier values.
                var obj = await this.VMService.DataService.PurchasingDataserviceAPI.GetSupDetailsForQuoteAuth(supplierOrderId, cancelToken);

                this.SupplierDetails = new SupplierDetailsForQuoteAuthorizationViewModel(obj, this.NavigationContext);

                // The incoterm lookup takes a list of ids. Here it is called with just the
                // supplier's ItsId, and only when that id is non-blank.
                if (this.SupplierDetails != null && !string.IsNullOrWhiteSpace(this.SupplierDetails.ItsId))
                {
                    List<string> itsIds = new List<string>();
                    itsIds.Add(this.SupplierDetails.ItsId);

                    List<PurchIncotermResponse> incoTermResponse = await this.VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTermDetail(itsIds, cancelToken);

                    // Only the first response is used. An empty or null list leaves IncoDetail
                    // unchanged.
                    if (incoTermResponse != null && incoTermResponse.Any())
                    {
                        this.IncoDetail = incoTermResponse.FirstOrDefault();
                    }
                }
                

            }
            catch (OperationCanceledException)
            {

            }

            this.RemoveIsBusy();

            // True when the supplier gave header notes or any line notes. For example,
            // SupplierNotes "" with one entry in SupplierOrderLineNotes gives true, while blank
            // notes and no line notes give false. This also runs after a cancellation, using
            // whatever SupplierDetails held before.
            this.IsSupplierGivenNotes = this.SupplierDetails != null && (!string.IsNullOrWhiteSpace(this.SupplierDetails.SupplierNotes) || this.SupplierDetails.Entity.SupplierOrderLineNotes.Any());
        }

        /// <summary>
        /// Runs after a successful authorisation. When the details step has "exclude from budget"
        /// set and a file path, it stores the file in two stages. SaveTechnicalDocument creates the
        /// document record, then UploadCloudDocument sends the file against the returned DocId and
        /// Title. Whatever happens, it ends by clearing dirty state and closing the wizard.
        /// </summary>
        private async Task SaveOrderDocuments()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = this.CreateCurrentCancelationToken();

            if (!string.IsNullOrWhiteSpace(_orderNumber))
            {
                // The details step is found by its exact runtime type. If it is absent, no
                // document is saved but the wizard still closes.
                var detailsStep = this.Steps.Where(x => x.GetType() == typeof(QuoteAuthorizationDetailsViewModel)).FirstOrDefault() as QuoteAuthorizationDetailsViewModel;

                if (detailsStep != null)
                {
                    this.AddIsBusy();

                    try
                    {
                        if (detailsStep.IsExcludeOrderFromBudget && !string.IsNullOrWhiteSpace(detailsStep.UploadFileName))
                        {
                            // A missing file produces an error alert instead of a save. Execution
                            // then continues to the close below.
                            if (File.Exists(detailsStep.UploadFileName))
                            {
                                var savedTechnicalDocument = await Task.Run(() => this.VMService.DataService.PurchasingDataserviceAPI.SaveTechnicalDocument(new TechnicalDocumentEntityDetail()
                                {
                                    OrderNo = this._orderNumber,
                                    CoyId = this._coyId,
                                    Title = Path.GetFileName(detailsStep.UploadFileName),
                                    DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.PurchaseExceedingBudget),
                                    Comment = string.Empty,
                                    RefetchAfterSave = true
                                }, cancellationToken));

                                // The upload happens only when a saved record came back, since it
                                // needs that record's DocId and Title.
                                if (savedTechnicalDocument != null && savedTechnicalDocument.Result != null)
                                {
                                    
                                    CloudEntityExtensionDetail extDetail = null;

                                    // The file's extension is matched case-insensitively against
                                    // the allowed cloud extensions. For example, "quote.PDF" gives
                                    // ".PDF", which becomes ".pdf" and matches a DetExtension of
                                    // ".pdf" or ".PDF". With no match, extDetail stays null and is
                                    // passed as null.
                                    if (detailsStep.CloudEntityExtensionDetails != null && detailsStep.CloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(detailsStep.UploadFileName).Extension.ToLower()))
                                    { 
                                        extDetail = detailsStep.CloudEntityExtensionDetails.Where(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(detailsStep.UploadFileName).Extension.ToLower()).FirstOrDefault();
                                    }

                                    // GetCurrentCancellationToken returns the token created at the
                                    // start of this method, the same one given to
                                    // SaveTechnicalDocument.
                                    var res = await this.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew()
                                    {
                                        CoyId = this._coyId,
                                    }, savedTechnicalDocument.Result.DocId, detailsStep.UploadFileName, savedTechnicalDocument.Result.Title, false, extDetail, this.GetCurrentCancellationToken());
                                }
                            }
                            else
                            {
                                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot add document. File does not exist.");
                            }
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
            }

            // Dirty state is cleared on both the wizard and its navigation context before Close is
            // called.
            this.ClearIsDirty();

            if (this.NavigationContext != null) { this.NavigationContext.ClearIsDirty(); }

            this.Close();
        }

        /// <summary>
        /// Returns an empty list unless supplier details and both order ids are present. Pages are
        /// added in a fixed order: notes (optional), details (always), feedback (optional), single
        /// supplier (optional). For example, no notes, feedback required and no single supplier
        /// gives [Details, Feedback], and CurrentStep becomes Details.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            var pages = new List<WizardStepViewModel>();

            if (this.SupplierDetails != null && this._coyId != null && this._orderNumber != null)
            {
                if (this.IsSupplierGivenNotes)
                {
                    // RaiseCommandChanges is passed to every step, so a page can trigger
                    // re-evaluation of the wizard's commands.
                    pages.Add(new QuoteAuthorizationNotesViewModel(this.NavigationContext, this.RaiseCommandChanges, (AuthoriseQuoteRequest)this.SharedData, this.SupplierDetails));
                }

                pages.Add(new QuoteAuthorizationDetailsViewModel(this.NavigationContext, this.RaiseCommandChanges, (AuthoriseQuoteRequest)this.SharedData, this._coyId, this._orderNumber, this.SupplierDetails, this.IncoDetail));

                if (this.SupplierDetails.IsFeedbackRequired)
                {
                    pages.Add(new QuoteAuthorizationFeedbackViewModel(this.NavigationContext, this.RaiseCommandChanges, (AuthoriseQuoteRequest)this.SharedData));
                }

                if (this._isSingleAttachSupplier)
                {
                    pages.Add(new QuoteAuthorizationSingleSupplierViewModel(this.NavigationContext, this.RaiseCommandChanges, (AuthoriseQuoteRequest)this.SharedData, this._orderType, this.SupplierDetails));
                }

                this.CurrentStep = pages.FirstOrDefault();
            }

            return pages;
        }

        /// <summary>
        /// Finish only shows a confirmation dialog. Authorisation runs inside the dialog's Closed
        /// callback, and again inside a nested dialog when unquoted lines exist. The two branches
        /// below repeat the same authorise, save, notify and close sequence.
        /// </summary>
        protected override async Task Finish()
        {
            DialogParameters confrimDialogParameters = new DialogParameters()
            {
                Content = "This is the last time you can change account code. Are you sure you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (value) =>
                {
                    // object.Equals treats null or false as a refusal, and nothing further happens
                    // in that case.
                    if (object.Equals(value, true))
                    {
                        // A second confirmation is needed only when the quote leaves some order
                        // lines unquoted, that is when ItemsNotQuotedCount is above 0.
                        if (this.SupplierDetails != null && this.SupplierDetails.Entity != null && this.SupplierDetails.Entity.ItemsNotQuotedCount > 0)
                        {
                            DialogParameters unQuotedConfrimDialogParameters = new DialogParameters()
                            {
                                Content = "Please note that there are order lines that have not been quoted for. These order lines will not be included in this purchase order.",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (value1) =>
                                {
                                    if (object.Equals(value1, true))
                                    {
                                        if (this.SharedData != null)
                                        {
                                            AuthoriseQuoteRequest request = (AuthoriseQuoteRequest)this.SharedData;
                                            // Feedback values from the supplier details are copied
                                            // into the shared request just before sending. A null
                                            // FeedbackSupplierOrderId is sent as an empty string.
                                            request.FeedbackSupplierOrderId = this.SupplierDetails.FeedbackSupplierOrderId ?? "";
                                            request.IsFeedbackRequired = this.SupplierDetails.IsFeedbackRequired;

                                            this.ReleaseCurrentCancelationToken();
                                            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                                            bool result = false;

                                            this.AddIsBusy();
                                            try
                                            {
                                                // A cancelled call leaves result false, so no
                                                // success message is shown and no document is saved.
                                                result = await this.VMService.DataService.PurchasingDataserviceAPI.AuthoriseQuote((AuthoriseQuoteRequest)this.SharedData, cancelToken);
                                            }
                                            catch (OperationCanceledException) { }
                                            this.RemoveIsBusy();

                                            // Dirty flags are cleared whether or not authorisation
                                            // succeeded.
                                            this.ClearAllIsDirty();

                                            if (result)
                                            {
                                                string message = string.Format("Order {0} - {1} authorised successfully.", this._coyId, this._orderNumber);
                                                this.VMService.DialogService.AlertOnUI(MessageType.Success, message);

                                                // On success, SaveOrderDocuments runs and also
                                                // closes the wizard.
                                                await this.SaveOrderDocuments();
                                            }

                                            // The order-changed messages are sent whatever the
                                            // result. They are tagged with the navigation context
                                            // ID, or with an empty string when there is no
                                            // context.
                                            Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(
                                                new EntityChangedMessage<PurchorderEntity>(
                                                    new PurchorderEntity()
                                                    {
                                                        CoyId = _coyId,
                                                        OrdOrderNo = _orderNumber,
                                                    },
                                                    ChangeTypes.Update,
                                                    this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                                            Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(
                                                new EntityChangedMessage<OrderPreview>(
                                                    new OrderPreview()
                                                    {
                                                        AccountingCompanyId = this._coyId,
                                                        OrderNumber = this._orderNumber,
                                                    },
                                                    ChangeTypes.Update,
                                                    this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                                            // The wizard closes on every confirmed path, including
                                            // after a failed authorisation.
                                            this.Close();
                                        }
                                    }
                                }
                            };


                            this.VMService.DialogService.Confirm(unQuotedConfrimDialogParameters);
                        }
                        else
                        {
                            // This branch covers no unquoted lines, or supplier details that have
                            // no entity. It performs the same sequence without the second dialog.
                            if (this.SharedData != null)
                            {
                                AuthoriseQuoteRequest request = (AuthoriseQuoteRequest)this.SharedData;
                                request.FeedbackSupplierOrderId = this.SupplierDetails.FeedbackSupplierOrderId ?? "";
                                request.IsFeedbackRequired = this.SupplierDetails.IsFeedbackRequired;

                                this.ReleaseCurrentCancelationToken();
                                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                                bool result = false;

                                this.AddIsBusy();
                                try
                                {
                                    // A cancelled call leaves result false here, the same as in
                                    // the unquoted-lines branch.
                                    result = await this.VMService.DataService.PurchasingDataserviceAPI.AuthoriseQuote((AuthoriseQuoteRequest)this.SharedData, cancelToken);
                                }
                                catch (OperationCanceledException) { }
                                this.RemoveIsBusy();

                                this.ClearAllIsDirty();

                                if (result)
                                {
                                    string message = string.Format("Order {0} - {1} authorised successfully.", this._coyId, this._orderNumber);
                                    this.VMService.DialogService.AlertOnUI(MessageType.Success, message);

                                    // Document saving and its close happen only when authorisation
                                    // succeeds.
                                    await this.SaveOrderDocuments();
                                }

                                // The same order and preview messages are sent here, again
                                // regardless of the result.
                                Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(
                                    new EntityChangedMessage<PurchorderEntity>(
                                        new PurchorderEntity()
                                        {
                                            CoyId = _coyId,
                                            OrdOrderNo = _orderNumber,
                                        },
                                        ChangeTypes.Update,
                                        this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                                Messenger.Default.Send<EntityChangedMessage<OrderPreview>>(
                                    new EntityChangedMessage<OrderPreview>(
                                        new OrderPreview()
                                        {
                                            AccountingCompanyId = this._coyId,
                                            OrderNumber = this._orderNumber,
                                        },
                                        ChangeTypes.Update,
                                        this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                                this.Close();
                            }
                        }
                    }
                }
            };


            // The returned task finishes after the dialog is shown, not after authorisation.
            this.VMService.DialogService.Confirm(confrimDialogParameters);
        }

        /// <summary>
        /// Dirty flags are cleared on every dirty step and on the wizard before the base cancel
        /// runs.
        /// </summary>
        public override void PrepareCancel()
        {
            if (this.Steps != null)
            {
                this.Steps.Where(x => x.IsDirty).ToList().ForEach(x => x.ClearIsDirty());
            }

            this.ClearIsDirty();

            base.PrepareCancel();
        }

        /// <summary>
        /// When the parameter is a dictionary, the keys CoyId, OrderNumber and SelectedSupplier
        /// must exist and be non-null. A missing key throws KeyNotFoundException and a null value
        /// throws at ToString. PurchaseOrderType is optional. Any other parameter type keeps the
        /// previous ids.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> parametersDictionary = parameter as Dictionary<string, object>;

            if (parametersDictionary != null)
            {
                this._coyId = parametersDictionary["CoyId"].ToString();
                this._orderNumber = parametersDictionary["OrderNumber"].ToString();
                this.selectedSupplier = parametersDictionary["SelectedSupplier"].ToString();

                if (parametersDictionary.ContainsKey("PurchaseOrderType"))
                    this._orderType = (PurchaseOrderType)parametersDictionary["PurchaseOrderType"];
            }

            // A missing GlobalSettings is treated as the feature being off.
            this._canSingleSupplierJustification = this.VMService.ModuleService.GlobalSettings != null ? this.VMService.ModuleService.GlobalSettings.SingleSupplierJustification : false;

            // This call is not awaited, so Refresh returns at once and the steps appear once both
            // loads complete.
            this.GetAllDetails();
        }

        /// <summary>
        /// Cleans up the supplier details view model and drops the incoterm and order type before
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._supplierDetails != null)
            {
                this.SupplierDetails.Cleanup();
                this.SupplierDetails = null;
            }

            if (this._incoDetail != null)
            {
                this._incoDetail = null;
            }

            this._orderType = null;

            base.Cleanup();
        }
    }
}
