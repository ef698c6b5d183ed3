/*
 * Backs the "NOTES & ATTACHMENTS" tab of a purchase order: a supporting-document list plus
 * editable order notes. Initialise must run before Refresh, because Refresh uses the Items list
 * that Initialise creates. Refresh reloads the documents for the given order and fetches the order
 * details asynchronously into PurchaseOrder. Every property change on that order re-evaluates Save
 * and Cancel, which are enabled only while it is dirty. Messenger notices of TechnicalDocument
 * changes for the same company and order either reload the list or re-raise an order update.
 * Cleanup detaches the list handler and the messenger registration.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SupportingDocuments
{
    public sealed class SupportingDocumentsTabViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Private fields
        private string _vesselId;
        private SupportingDocumentsListViewModel _items;
        private PurchOrderDetailsViewModel _purchaseOrder;
        private bool _isEditNotes;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region Public properties
        public SupportingDocumentsListViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public PurchOrderDetailsViewModel PurchaseOrder
        {
            get { return _purchaseOrder; }
            set { Set(() => PurchaseOrder, ref _purchaseOrder, value); }
        }

        public bool IsEditNotes
        {
            get { return _isEditNotes; }
            set { Set(() => IsEditNotes, ref _isEditNotes, value); }
        }
        #endregion
        public SupportingDocumentsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "NOTES & ATTACHMENTS", false)
        {
            // Registered for the lifetime of the instance; Cleanup unregisters the same handler.
            Messenger.Default.Register<EntityChangedMessage<TechnicalDocument>>(this, DocumentListChanged);
        }

        /// <summary>
        /// In design mode, builds the list and refreshes with a sample order numbered "1".
        /// </summary>
        public SupportingDocumentsTabViewModel()
            : this(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Items = new SupportingDocumentsListViewModel(NavigationContext.DesignContext(), "Purchasing", SubModule.Supporting_Document);
                Refresh(new OrderItemViewModel(new OrderPreview { OrderNumber = "1"}, NavigationContext.DesignContext()));
            }
        }

        #region Commands

        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        public RelayCommand CancelCommand { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); } }

        #endregion

        public override void Initialise()
        {
            Items = new SupportingDocumentsListViewModel(NavigationContext, "Purchasing", SubModule.Supporting_Document);

            // Every range change on the list reselects its first item; see
            // Items_CollectionRangeChanged.
            Items.CollectionRangeChanged += Items_CollectionRangeChanged;
        }

        /// <summary>
        /// A null parameter leaves everything unchanged. Otherwise the old list items and order are
        /// released before the new order's data is set.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                AddIsBusy();
                if (Items != null)
                {
                    Items.CleanupItems();
                }

                CleanupPurchaseOrder();

                _vesselId = parameter.VesselID;
                Items.SetDataForRefresh(parameter.AccountingCompanyId, parameter.OrderNumber, _vesselId);
                Items.Stage = parameter.OrderStage;
                Items.Refresh();

                // The task is not awaited, so the busy flag is removed before the order details
                // arrive. PurchaseOrder stays null until the fetch finishes, which keeps Save and
                // Cancel disabled.
                var purchaseOrderTask = GetPurchaseOrderAsync(parameter);

                RaiseCommandChanges();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// IsEditNotes is refreshed from the module's security key permission on each navigation
        /// refresh, before the base refresh runs.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            //Check if user has permission to edit the notes
            IsEditNotes = VMService.ModuleService.GetSecurityKey("Purchasing", "5E518D53-072D-4EB1-9C5B-F36591422092").Permission;

            base.NavigateRefresh(parameter);
        }

        void DocumentListChanged(EntityChangedMessage<TechnicalDocument> document)
        {
            // Only notices whose company id and order number match the loaded order are handled.
            // Others are ignored, as are all notices while no order is loaded.
            if (document != null && document.Entity != null && PurchaseOrder != null && PurchaseOrder.CoyId == document.Entity.AccountingCompanyIdentifier && PurchaseOrder.OrdOrderNo == document.Entity.OrderNumber)
            {
                // With unsaved note edits, only the document list is reloaded, so the edited notes
                // stay in place.
                if (PurchaseOrder != null && PurchaseOrder.IsDirty)
                {
                    if (Items != null)
                    {
                        Items.CleanupItems();
                    }

                    Items.SetDataForRefresh(document.Entity.AccountingCompanyIdentifier, document.Entity.OrderNumber, _vesselId);
                    Items.Refresh();
                }
                else
                {
                    if (Parameter != null)
                    {
                        // With no pending edits, the context's dirty flag is cleared and an Update
                        // change is raised for the current order parameter.
                        if (NavigationContext != null) NavigationContext.ClearIsDirty();
                        Parameter.RaiseEntityChangeMessage(ChangeTypes.Update);
                    }
                    else
                    {
                        Refresh(Parameter);
                    }
                }
            }
        }

        private void Items_CollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<SupportingDocumentViewModel> eventArgument)
        {
            // FirstOrDefault leaves the selection null when the list is empty.
            Items.SelectedItem = Items.FirstOrDefault();
        }

        private async Task GetPurchaseOrderAsync(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {

                // Releasing the previous token first lets a newer load replace an older one. A
                // cancelled load is swallowed by the catch below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                var req = new PurchOrderDetails { CoyId = parameter.AccountingCompanyId, OrdOrderNo = parameter.OrderNumber };

                try
                {
                    var purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);

                    if (purchaseOrder != null)
                    {
                        if (!string.IsNullOrWhiteSpace(purchaseOrder.OrdNotes))
                        {
                            // Each run of four pilcrow marks in the stored notes is shown as four
                            // spaces.
                            purchaseOrder.OrdNotes = purchaseOrder.OrdNotes.Replace("¶¶¶¶", "    ");
                        }
                    }

                    // The view model is created even when the service returns null. Its
                    // PropertyChanged drives command re-evaluation.
                    PurchaseOrder = new PurchOrderDetailsViewModel(purchaseOrder, NavigationContext, true);
                    PurchaseOrder.PropertyChanged += PurchaseOrder_PropertyChanged;
                }
                catch (OperationCanceledException)
                {
                    //This is OK
                }
            }
        }

        private void PurchaseOrder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // The backing fields are checked so that raising changes never creates a command just
            // to notify it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }

        public bool CanSave()
        {
            // Saving is blocked while busy, so it cannot start during a load or another save.
            return PurchaseOrder != null && PurchaseOrder.IsDirty && !IsBusy;
        }

        public async void Save()
        {
            // Checked again because Save can be called directly as well as through the command.
            if (CanSave())
            {
               await SaveOrderNotes();

                if (PurchaseOrder != null)
                {
                    PurchaseOrder.ClearIsDirty();
                }

                ClearIsDirty();
                ClearIsBusy();

                NavigateRefresh(Parameter);
            }
        }

        private async Task SaveOrderNotes()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Blank or whitespace-only notes are sent as null.
            PurchaseOrder.OrdNotes = string.IsNullOrWhiteSpace(PurchaseOrder.OrdNotes) ? null : PurchaseOrder.OrdNotes;
            PurchaseOrder.Entity.refetchAfterSave = true;

            UpdateResponse<bool> result = null;
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderHeaderDetail(PurchaseOrder.Entity, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //This is OK
            }

            // A null result (the save was cancelled or failed) or one that does not report success
            // sends no success message or change broadcast.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Order notes saved successfully.");
                // The broadcast identifies the order by company id and order number and passes the
                // context ID, or an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = Parameter.AccountingCompanyId, OrdOrderNo = Parameter.OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            RemoveIsBusy();
        }

        public bool CanCancel()
        {
            return PurchaseOrder != null && PurchaseOrder.IsDirty;
        }

        /// <summary>
        /// Pending edits are dropped only by clearing the dirty flags and re-running
        /// NavigateRefresh with the current parameter.
        /// </summary>
        public void Cancel()
        {
            if (PurchaseOrder != null)
            {
                PurchaseOrder.ClearIsDirty();
            }

            ClearIsDirty();
            ClearIsBusy();

            NavigateRefresh(Parameter);
        }

        public override void Cleanup()
        {
            CleanupPurchaseOrder();

            if (Items != null)
            {
                // The handler is detached before the list is cleaned up and released.
                Items.CollectionRangeChanged -= Items_CollectionRangeChanged;
                Items.Cleanup();
                Items = null;
            }

            _saveCommand = null;
            _cancelCommand = null;

            Messenger.Default.Unregister<EntityChangedMessage<TechnicalDocument>>(this, DocumentListChanged);

            base.Cleanup();
        }

        /// <summary>
        /// Called from Refresh as well as Cleanup, so the previous order view model is cleaned up
        /// before a new one is fetched.
        /// </summary>
        private void CleanupPurchaseOrder()
        {
            if (PurchaseOrder != null)
            {
                PurchaseOrder.Cleanup();
                PurchaseOrder = null;
            }
        }
    }
}
