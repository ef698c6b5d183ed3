/*
 * Drives a tab that lists purchase orders in the procurement delivery stage so that selected ones
 * can be moved to another management company. Initialise or Refresh lazily builds the order scroll
 * collection with a fixed stage and status filter, plus the list of active companies. Refresh then
 * copies the vessel and accounting company from the tab parameter into the collection and reloads
 * it. The transfer command is enabled from the parameter's accounting company and re-evaluated
 * after each reload through OnRefreshComplete. Running it checks the selection, rejecting orders
 * that already have invoices, before asking for confirmation; Cleanup detaches the handler and
 * releases both collections.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
    public class ManagementPurchaseOrdersTabViewModel : TabItemViewModel<ManagementTransferParameterViewModel>
    {
        /// <summary>
        /// Company ids refilled from the parameter's ActiveCoyIds on every Refresh.
        /// </summary>
        private SpecialisedObservableCollection<string> _activeManagementCoys;
        private TransferManagementOrderScrollCollectionViewModel _managementTransferOrderCollection;
        /// <summary>
        /// Target company; a validation rule flags it when null or whitespace, and Cancel resets it
        /// to null.
        /// </summary>
        private string _selectedNewCoy;
        /// <summary>
        /// Created lazily by TransferOrderCommand; RaiseCommandChanges reads the field directly, so
        /// no command is built just to raise a notification.
        /// </summary>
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
                // Built on first access and reused, so the CanExecute notifications raised by
                // RaiseCommandChanges reach the same instance the view binds to.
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

        public ManagementPurchaseOrdersTabViewModel(INavigationContext navigationContext) : base(navigationContext,
            "PURCHASE ORDERS", false)
        {
        }

        public ManagementPurchaseOrdersTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "PURCHASE ORDERS",
            false)
        {
        }

        public override void Initialise()
        {
            // The null guard keeps one collection per tab and attaches RaiseCommandChanges only
            // once; Refresh repeats the same guard in case it runs before Initialise.
            if (ManagementTransferOrderCollection == null)
            {
                // The search covers only ProcurementDelivery orders in the ten listed statuses;
                // FetchInvoiceCount is requested, and Validate reads each selected item's
                // InvoiceCount to block transfers.
                ManagementTransferOrderCollection = new TransferManagementOrderScrollCollectionViewModel(
                    NavigationContext, new ManagementTransferSearchRequest
                    {
                        OrderStages = new System.Collections.Generic.List<PurchaseOrderStage>
                        {
                            PurchaseOrderStage.ProcurementDelivery
                        },
                        OrderStatuses = new System.Collections.Generic.List<PurchaseOrderStatus>
                        {
                            PurchaseOrderStatus.Ordered,
                            PurchaseOrderStatus.Invoiced,
                            PurchaseOrderStatus.InTransit,
                            PurchaseOrderStatus.Delivered,
                            PurchaseOrderStatus.PartiallyReceived,
                            PurchaseOrderStatus.Received,
                            PurchaseOrderStatus.ShippedByHand,
                            PurchaseOrderStatus.SubmittedForApproval,
                            PurchaseOrderStatus.Submitted,
                            PurchaseOrderStatus.Forwarded
                        },
                        FetchInvoiceCount = true
                    });

                // After each reload of the list, the transfer command's CanExecute is queried
                // again.
                ManagementTransferOrderCollection.OnRefreshComplete += RaiseCommandChanges;
            }

            if (ActiveManagementCoys == null)
            {
                ActiveManagementCoys = new SpecialisedObservableCollection<string>(NavigationContext);
            }
        }

        public override void Refresh(ManagementTransferParameterViewModel parameter)
        {
            // Resetting and re-adding the rule drops validation errors left over from the previous
            // parameter.
            UpdateValidation();

            if (ActiveManagementCoys == null)
            {
                ActiveManagementCoys = new SpecialisedObservableCollection<string>(NavigationContext);
            }

            // Cleared before the refill so companies from an earlier parameter don't pile up; with
            // a null parameter or empty ActiveCoyIds the list stays empty.
            ActiveManagementCoys.Clear();

            if (ManagementTransferOrderCollection == null)
            {
                ManagementTransferOrderCollection = new TransferManagementOrderScrollCollectionViewModel(
                    NavigationContext, new ManagementTransferSearchRequest
                    {
                        OrderStages = new System.Collections.Generic.List<PurchaseOrderStage>
                        {
                            PurchaseOrderStage.ProcurementDelivery
                        },
                        OrderStatuses = new System.Collections.Generic.List<PurchaseOrderStatus>
                        {
                            PurchaseOrderStatus.Ordered,
                            PurchaseOrderStatus.Invoiced,
                            PurchaseOrderStatus.InTransit,
                            PurchaseOrderStatus.Delivered,
                            PurchaseOrderStatus.PartiallyReceived,
                            PurchaseOrderStatus.Received,
                            PurchaseOrderStatus.ShippedByHand,
                            PurchaseOrderStatus.SubmittedForApproval,
                            PurchaseOrderStatus.Submitted,
                            PurchaseOrderStatus.Forwarded
                        },
                        FetchInvoiceCount = true
                    });

                ManagementTransferOrderCollection.OnRefreshComplete += RaiseCommandChanges;
            }

            if (parameter != null)
            {
                if (parameter.ActiveCoyIds != null && parameter.ActiveCoyIds.Any())
                {
                    ActiveManagementCoys.AddRange(parameter.ActiveCoyIds);
                }

                // The filters are set before the Refresh call below so the reload uses the new
                // vessel and company; with a null parameter the previous values stay in place.
                ManagementTransferOrderCollection.VesselId = parameter.VesselId;
                ManagementTransferOrderCollection.AccountingCompanyId = parameter.AccountingCompanyId;
            }

            ManagementTransferOrderCollection.Refresh();

            // CanTransferOrder depends on Parameter, so the button state is re-evaluated here as
            // well as on refresh completion.
            RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The base result is kept and can only be lowered to false; because of the else, at
            // most one of the two selection warnings is shown.
            var valid = base.Validate();

            if (ManagementTransferOrderCollection?.SelectedItems == null || !ManagementTransferOrderCollection.SelectedItems.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Select atleast one order to transfer.");
                valid = false;
            }
            else if (ManagementTransferOrderCollection?.SelectedItems != null && ManagementTransferOrderCollection.SelectedItems.Any(x => x.InvoiceCount > 0))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Cannot transfer order(s). Invoice has been recorded for one or more selected order(s).");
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
            // Discards the chosen target, rebuilds the rule so no stale error remains, then
            // reloads the order list.
            SelectedNewCoy = null;
            UpdateValidation();

            ManagementTransferOrderCollection?.Refresh();
        }

        private bool CanTransferOrder()
        {
            // Example: an AccountingCompanyId of "  " disables the command; the selection and
            // target company are only checked later, in Validate.
            return Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId);
        }

        private void TransferOrder()
        {
            // The confirmation appears only after Validate passes; each failing check has already
            // shown its own warning.
            if (Validate())
            {
                var parameters = new DialogParameters
                {
                    Content = "Are you sure want to transfer selected order(s) to new management?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        if (object.Equals(value, true))
                        { }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
        }

        private void UpdateValidation()
        {
            ResetValidation();
            CreateValidationRules();
        }

        private void CreateValidationRules()
        {
            // An empty string is the no-error result; the message is returned only while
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
                // The collection is cleaned up before the reference is dropped, so the property
                // getter returns null afterwards until Initialise or Refresh rebuilds it.
                _activeManagementCoys.Cleanup();
                _activeManagementCoys = null;
            }

            if (_managementTransferOrderCollection != null)
            {
                // The handler is detached first, so the collection's event no longer holds a
                // reference back to this tab.
                _managementTransferOrderCollection.OnRefreshComplete -= RaiseCommandChanges;
                _managementTransferOrderCollection.Cleanup();
                _managementTransferOrderCollection = null;
            }

            // Clearing the fields makes the next getter access build fresh commands.
            _transferOrderCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
    }
}
