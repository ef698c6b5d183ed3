/*
 * Runs a wizard that approves one entity order's quote, with every step sharing the one
 * AuthoriseEntityQuoteRequestViewModel created in Initialise. RefreshAsync takes the company,
 * order number, supplier and order type from a navigation dictionary. It then loads the supplier
 * details into the shared request and rebuilds the steps, adding the notes step only when the
 * supplier left notes. Finish asks for confirmation and copies the account codes into the
 * request's AuxiliaryDetail before calling the approval service. On success it broadcasts deletion
 * messages for the order and closes.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuthorizeQuote
{
    public class EntityQuoteAuthorizationWizardViewModel : WizardViewModel<AuthoriseEntityQuoteRequestViewModel>
    {
        private string _coyId;
        private string _orderNumber;
        private string _selectedSupplierId;
        private bool _isSupplierGivenNotes;
        private EntSupDetailsForQuoteAuthorizationViewModel _entSupDetails;
        public EntSupDetailsForQuoteAuthorizationViewModel EntSupDetails { get { return _entSupDetails; } set { Set(() => SharedData.EntSupDetails, ref _entSupDetails, value); } }
        public bool IsSupplierGivenNotes { get { return _isSupplierGivenNotes; } set { Set(() => IsSupplierGivenNotes, ref _isSupplierGivenNotes, value); } }
        public EntityQuoteAuthorizationWizardViewModel() : base("Approve Quote", "Approve Quote", null)
        {
        }
        /// <summary>
        /// Steps are cleared before the load so a repeated refresh does not stack a second set of
        /// steps.
        /// </summary>
        private async Task GetEntSupDetails(string supplierOrderId)
        {
            Steps.Clear();
            await SharedData.GetEntSupDetails(supplierOrderId);
            // The flag is false when no details came back, and true when the header note is not
            // blank or any line note exists. It must be set before CreateItems runs, because
            // CreateItems reads it.
            IsSupplierGivenNotes = SharedData.EntSupDetails != null && (!string.IsNullOrWhiteSpace(SharedData.EntSupDetails.SupplierNotes)
                                   || SharedData.EntSupDetails.Entity.SupplierOrderLineNotes.Any());
            Steps.AddRange(CreateItems(NavigationContext));
        }
        private void SetAuxiliary()
        {
            // A missing AuxiliaryDetail is created. Every field is then overwritten from the
            // request's own properties, so the service receives the current codes.
            if(SharedData.AuxiliaryDetail == null)
            {
                SharedData.AuxiliaryDetail = new AuxiliaryDetail();
            }
            SharedData.AuxiliaryDetail.EntityVesselId = SharedData.EntityVesselId;
            SharedData.AuxiliaryDetail.DepartmentId = SharedData.DepartmentId;
            SharedData.AuxiliaryDetail.ProjectId = SharedData.ProjectId;
            SharedData.AuxiliaryDetail.GroupId = SharedData.GroupId;
            SharedData.AuxiliaryDetail.EmployeeId = SharedData.EmployeeId;
            SharedData.AuxiliaryDetail.Aux7Id = SharedData.Aux7Id;
            SharedData.AuxiliaryDetail.Aux8Id = SharedData.Aux8Id;
            SharedData.AuxiliaryDetail.Aux9Id = SharedData.Aux9Id;
            SharedData.AuxiliaryDetail.ExpenseId = SharedData.ExpenseId;
            SharedData.AuxiliaryDetail.Hfmc1Id = SharedData.HfmC1;
            SharedData.AuxiliaryDetail.Hfmc3Id = SharedData.HfmC3;
        }

        protected override void Initialise()
        {
            SharedData = new AuthoriseEntityQuoteRequestViewModel(new AuthoriseEntityQuoteRequest(), NavigationContext, false);
        }
        protected override IEnumerable<WizardStepViewModel<AuthoriseEntityQuoteRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var items = new List<WizardStepViewModel<AuthoriseEntityQuoteRequestViewModel>>();

            // Until the details are loaded and both ids are known, the list stays empty. For
            // example, a call made before RefreshAsync yields no steps.
            if(SharedData.EntSupDetails != null && _coyId != null && _orderNumber != null )
            {
                if (IsSupplierGivenNotes)
                {
                    // The step order is notes (when present), then details, then order lines, and
                    // the first one becomes the current step.
                    items.Add(new EntityQuoteAuthorizationNotesViewModel(NavigationContext, RaiseCommandChanges, this.SharedData,SharedData.EntSupDetails));
                }
                items.Add(new EntityQuoteAuthorizationDetailsViewModel(NavigationContext, RaiseCommandChanges, this.SharedData, _coyId, _orderNumber, SharedData.EntSupDetails));
                items.Add(new EntityQuoteAuthoriseOrderLinesViewModel(NavigationContext, RaiseCommandChanges, this.SharedData, _coyId, _orderNumber));
                CurrentStep = items.FirstOrDefault();

            }
            return items;
        }

        /// <summary>
        /// Finish returns as soon as the dialog is shown, and all approval work runs in the Closed
        /// callback.
        /// </summary>
        protected override async Task Finish()
        {
            var dialogParameters = new DialogParameters
            {
                Content = "This is the last time you can amend the account code(s). Do you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async value =>
                {
                    // The static Equals proceeds only on a boxed true; No, a null result or any
                    // other value does nothing.
                    if (Equals(value, true))
                    {
                        if (this.SharedData != null)
                        {
                            var request = this.SharedData;
                            SetAuxiliary();

                            // The previous cancellation token is released before a new one is
                            // created for this call.
                            ReleaseCurrentCancelationToken();
                            var cancelToken = CreateCurrentCancelationToken();
                            var result = false;
                            AddIsBusy();
                            try
                            {
                                result = await VMService.DataService.PurchasingDataserviceAPI.AuthoriseEntityQuote(
                                    SharedData.Entity, cancelToken);
                            }
                            catch (OperationCanceledException)
                            {
                            }
                            catch (Exception)
                            {
                                // A failed call is reported below like a false result.
                            }
                            finally
                            {
                                // Busy and dirty state are cleared whether the call succeeded,
                                // returned false, failed or was cancelled.
                                RemoveIsBusy();
                            }
                            // This runs before the result is checked, so a failed approval also
                            // leaves no dirty flags behind.
                            ClearAllIsDirty();

                            if (result)
                            {
                                // For example, company "C1" and order "123" give "Order C1 - 123
                                // approved successfully."
                                string message = string.Format("Order {0} - {1} approved successfully.", _coyId, _orderNumber);
                                VMService.DialogService.AlertOnUI(MessageType.Success,message);
                            }
                            else
                            {
                                // The order was not approved, so the wizard stays open and no
                                // screen is told to drop it.
                                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Order {0} - {1} could not be approved.", _coyId, _orderNumber));
                                return;
                            }

                            // The order is announced as deleted only after the approval
                            // succeeds, so listening screens drop it and the wizard closes.
                            Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>
                            (new EntityOrderPreview() { AccountingCompanyId = _coyId, OrderNumber = _orderNumber }, ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : String.Empty));

                            // A second message covers the order header detail, so listeners for
                            // either type drop the order. Both carry the navigation context id as
                            // their source, or an empty string when there is no context.
                            Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>
                            (new EntityOrderHeaderDetail() { AccountingCompanyId = _coyId, OrderNumber = _orderNumber }, ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : String.Empty));

                            // The wizard closes only after a successful approval and both
                            // messages.
                            this.Close();
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Each of the four keys must be present with a non-null value, because the indexer and
            // ToString are used directly.
            if (parameter is Dictionary<string, object> input)
            {
                _coyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                _selectedSupplierId = input["SelectedSupplier"].ToString();
                this.SharedData.OrderType = input["PurchaseOrderType"].ToString();
            }
             // This runs even when the parameter is not a dictionary, and then reloads with the
             // supplier id stored by an earlier call.
             await GetEntSupDetails(_selectedSupplierId);
        }

        public override void PrepareCancel()
        {
            if (Steps != null)
            {
                // Only steps that are dirty are cleared; then the shared request and the wizard
                // are cleared, so no dirty flag remains after a cancel.
                Steps.Where(x => x.IsDirty).ToList().ForEach(x => x.ClearIsDirty());
            }
            if(SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
            ClearAllIsDirty();
        }

        public override void Cleanup()
        {
            if(_entSupDetails != null)
            {
                // The details are cleaned up and dropped before the base cleanup.
                _entSupDetails.Cleanup();
                _entSupDetails = null;
            }
            base.Cleanup();
        }
    }
}
