/*
 * Drives a tab that lists orders still in the requisition, pricing or price negotiation stages and
 * moves selected ones to a new management company. Initialise or Refresh lazily builds the
 * filtered order scroll collection and the active company list. Refresh then copies the vessel and
 * accounting company from the parameter and reloads. The transfer command is enabled by the
 * parameter's accounting company and re-checked after each reload. Executing it validates the
 * selection and asks for confirmation; on Yes it sends the distinct order numbers to the data
 * service, reports the outcome and reloads. Cleanup detaches the refresh handler and releases the
 * collections.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Collections.Generic;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
    public class ReqEnquiriesTabViewModel : TabItemViewModel<ManagementTransferParameterViewModel>
    {
        /// <summary>
        /// Company ids replaced from the parameter's ActiveCoyIds on each Refresh.
        /// </summary>
        private SpecialisedObservableCollection<string> _activeManagementCoys;
        private TransferManagementOrderScrollCollectionViewModel _managementTransferOrderCollection;
        /// <summary>
        /// Target company sent as NewCoyId; it must be non-blank both for the validation rule and
        /// for the transfer guard in ManagementTransferOrders.
        /// </summary>
        private string _selectedNewCoy;
        private RelayCommand _transferOrderCommand;
        private RelayCommand _cancelCommand;

        public SpecialisedObservableCollection<string> ActiveManagementCoys
        {
            get => _activeManagementCoys;
            set => Set(() => ActiveManagementCoys, ref _activeManagementCoys, value);
        }

        public TransferManagementOrderScrollCollectionViewModel ManagementTransferOrderCollection
        {
            get => _managementTransferOrderCollection;
            set => Set(() => ManagementTransferOrderCollection, ref _managementTransferOrderCollection, value);
        }

        public string SelectedNewCoy
        {
            get => _selectedNewCoy;
            set => Set(() => SelectedNewCoy, ref _selectedNewCoy, value);
        }

        public RelayCommand TransferOrderCommand
        {
            get
            {
                // Created once and reused, so RaiseCommandChanges notifies the instance the view
                // is bound to.
                return _transferOrderCommand ?? (_transferOrderCommand = new RelayCommand(
                           TransferOrder, CanTransferOrder));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public ReqEnquiriesTabViewModel(INavigationContext navigationContext) : base(navigationContext,
            "REQ AND ENQUIRIES", true)
        {
        }

        public ReqEnquiriesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "REQ AND ENQUIRIES",
            true)
        {
        }

        public override void Initialise()
        {
            // The null guard builds the collection once and subscribes RaiseCommandChanges once;
            // Refresh carries the same guard for when it runs first.
            if (ManagementTransferOrderCollection == null)
            {
                // Three early stages and seven statuses are searched; invoice counts are not
                // fetched, and Validate here checks only that something is selected.
                ManagementTransferOrderCollection = new TransferManagementOrderScrollCollectionViewModel(NavigationContext,
                    new ManagementTransferSearchRequest
                    {
                        OrderStages = new List<PurchaseOrderStage>
                            {
                                PurchaseOrderStage.Requisition,
                                PurchaseOrderStage.Pricing,
                                PurchaseOrderStage.PriceNegotiation
                            },
                        OrderStatuses = new List<PurchaseOrderStatus>
                            {
                                PurchaseOrderStatus.Created,
                                PurchaseOrderStatus.RequisitionSent,
                                PurchaseOrderStatus.Enquiry,
                                PurchaseOrderStatus.Quotation,
                                PurchaseOrderStatus.Quoted,
                                PurchaseOrderStatus.Forwarded,
                                PurchaseOrderStatus.RFQ
                            },
                        FetchInvoiceCount = false
                    });

                // Each completed reload re-queries whether the transfer command can run.
                ManagementTransferOrderCollection.OnRefreshComplete += RaiseCommandChanges;
            }

            if (ActiveManagementCoys == null)
            {
                ActiveManagementCoys = new SpecialisedObservableCollection<string>(NavigationContext);
            }
        }

        public override void Refresh(ManagementTransferParameterViewModel parameter)
        {
            // Rebuilds the SelectedNewCoy rule so errors from the previous parameter are
            // discarded.
            UpdateValidation();

            if (ActiveManagementCoys == null)
            {
                ActiveManagementCoys = new SpecialisedObservableCollection<string>(NavigationContext);
            }

            // Emptied before the refill; a null parameter or an empty ActiveCoyIds leaves it
            // empty.
            ActiveManagementCoys.Clear();

            if (ManagementTransferOrderCollection == null)
            {
                ManagementTransferOrderCollection = new TransferManagementOrderScrollCollectionViewModel(NavigationContext,
                    new ManagementTransferSearchRequest
                    {
                        OrderStages = new List<PurchaseOrderStage>
                            {
                                PurchaseOrderStage.Requisition,
                                PurchaseOrderStage.Pricing,
                                PurchaseOrderStage.PriceNegotiation
                            },
                        OrderStatuses = new List<PurchaseOrderStatus>
                            {
                                PurchaseOrderStatus.Created,
                                PurchaseOrderStatus.RequisitionSent,
                                PurchaseOrderStatus.Enquiry,
                                PurchaseOrderStatus.Quotation,
                                PurchaseOrderStatus.Quoted,
                                PurchaseOrderStatus.Forwarded,
                                PurchaseOrderStatus.RFQ
                            },
                        FetchInvoiceCount = false
                    });

                ManagementTransferOrderCollection.OnRefreshComplete += RaiseCommandChanges;
            }

            if (parameter != null)
            {
                if (parameter.ActiveCoyIds != null && parameter.ActiveCoyIds.Any())
                {
                    ActiveManagementCoys.AddRange(parameter.ActiveCoyIds);
                }

                // Assigned before the Refresh below so the new vessel and company take part in the
                // reload; a null parameter keeps the old values.
                ManagementTransferOrderCollection.VesselId = parameter.VesselId;
                ManagementTransferOrderCollection.AccountingCompanyId = parameter.AccountingCompanyId;
            }

            ManagementTransferOrderCollection.Refresh();

            // Needed because CanTransferOrder reads Parameter, which can change between refreshes.
            RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // Starts from the base result and only lowers it to false when no order is selected.
            var valid = base.Validate();

            if (ManagementTransferOrderCollection?.SelectedItems == null || !ManagementTransferOrderCollection.SelectedItems.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Select atleast one order to transfer.");
                valid = false;
            }

            return valid;
        }

        private void RaiseCommandChanges()
        {
            _transferOrderCommand?.RaiseCanExecuteChanged();
        }

        private void Cancel()
        {
            // Clears the target company, resets validation so no blank-field error lingers, and
            // reloads the list.
            SelectedNewCoy = null;
            UpdateValidation();

            ManagementTransferOrderCollection?.Refresh();
        }

        private bool CanTransferOrder()
        {
            // Example: Parameter with AccountingCompanyId "C1" enables the command; null Parameter
            // or blank id disables it.
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId);
        }

        private void TransferOrder()
        {
            if (Validate())
            {
                var parameters = new DialogParameters
                {
                    Content = "Are you sure want to transfer selected order(s) to new management?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        // Only a boxed true, the Yes button, starts the transfer; any other value,
                        // null included, does nothing.
                        if (object.Equals(value, true))
                        {
                            var result = ManagementTransferOrders();
                        }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
        }

        /// <summary>
        /// Builds a transfer request from the selected orders and sends it with a fresh
        /// cancellation token while the busy state is shown. Afterwards it alerts success and
        /// reloads, or alerts failure.
        /// </summary>
        private async Task ManagementTransferOrders()
        {
            // Stays null if the call is cancelled, and that case is reported below as a failed
            // transfer.
            UpdateResponse<string> response = null;

            System.Collections.Generic.List<string> orderNumbers = new System.Collections.Generic.List<string>();

            // Example: selected order numbers "A", "A" and " " give the list ["A"], since blanks
            // are skipped and duplicates removed.
            if (ManagementTransferOrderCollection?.SelectedItems != null && ManagementTransferOrderCollection.SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.OrderNumber)))
            {
                orderNumbers.AddRange(ManagementTransferOrderCollection.SelectedItems.Where(y => !string.IsNullOrWhiteSpace(y.OrderNumber)).Select(x => x.OrderNumber).Distinct().ToList());
            }

            // If any condition fails, the method returns without showing any message; for example,
            // a blank SelectedNewCoy skips the call silently.
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(SelectedNewCoy) && orderNumbers.Any())
            {
                // The previous token is released before a new one is created, and the new token is
                // passed into the API call below.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // Paired with RemoveIsBusy in finally, so the busy state ends whether the call
                // completes, is cancelled or throws.
                AddIsBusy();

                try
                {
                    // RefetchAfterSave is off, and the list is reloaded below instead when the
                    // response is non-null.
                    TransferOrderToNewManagementRequest request = new TransferOrderToNewManagementRequest
                    {
                        Item = new TransferManagementOrderDetails
                        {
                            ExistingCoyId = Parameter.AccountingCompanyId,
                            NewCoyId = SelectedNewCoy,
                            OrderNumbers = orderNumbers
                        },
                        RefetchAfterSave = false
                    };

                    response = await VMService.DataService.PurchasingDataserviceAPI.TransferOrderToNewManagement(
                        request,
                        token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Any non-null response counts as success; its content is not inspected.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        $"Orders has been transferred to new management successfully.");

                    ManagementTransferOrderCollection?.Refresh();
                }
                else
                {
                    // Also reached after a cancelled call, because response is then still null.
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                       "Orders cannot be transferred to new management.");
                }
            }
        }

        private void UpdateValidation()
        {
            ResetValidation();
            CreateValidationRules();
        }

        private void CreateValidationRules()
        {
            // The empty string signals no error, and the message is returned only while
            // SelectedNewCoy is blank.
            AddPropertyValidation(() => SelectedNewCoy,
                () => string.IsNullOrWhiteSpace(SelectedNewCoy)
                    ? "New management coy cannot be blank."
                    : string.Empty);
        }

        public override void Cleanup()
        {
            if (_activeManagementCoys != null)
            {
                _activeManagementCoys.Cleanup();
                _activeManagementCoys = null;
            }

            if (_managementTransferOrderCollection != null)
            {
                // Unsubscribing before cleanup removes the collection's reference back to this
                // tab; the commands are dropped next so later access rebuilds them.
                _managementTransferOrderCollection.OnRefreshComplete -= RaiseCommandChanges;
                _managementTransferOrderCollection.Cleanup();
                _managementTransferOrderCollection = null;
            }

            _transferOrderCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
    }
}
