/*
 * Loads one purchase order's delivery details for editing in one of two modes (confirmed details
 * or expected delivery date) and saves them through a wrapped request view model. RefreshAsync
 * reads the company id, order number and mode from a parameter dictionary. It then fetches the
 * order, builds DeliveryDetail from it and wires its events; if no order comes back, the view
 * closes. SaveCommand is enabled only while DeliveryDetail reports unsaved changes. A successful
 * save broadcasts an entity-changed message and closes the view, and Cleanup releases
 * DeliveryDetail and the cached command.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Contracts;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Services;
#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class EditDeliveryNavigationViewModel : BaseNavigationViewModel 
    {
        #region Members
        /// <summary>
        /// Kept from the refresh parameter so the change message sent after a successful save can
        /// name the order.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private UpdateDeliveryDetailsRequestViewModel _deliveryDetail;
        /// <summary>
        /// Mode flag: it selects the title and description, whether validation is reset after
        /// loading, and how Validate behaves.
        /// </summary>
        private bool _isEditConfirmedDate;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public UpdateDeliveryDetailsRequestViewModel DeliveryDetail
        {
            get { return _deliveryDetail; }
            set { Set(() => DeliveryDetail, ref _deliveryDetail, value); }
        }

        public bool IsEditConfirmedDate
        {
            get { return _isEditConfirmedDate; }
            set { Set(() => IsEditConfirmedDate, ref _isEditConfirmedDate, value); }
        }

        public RelayCommand SaveCommand
        {
            // Built on first access and cached; Cleanup clears the cache, so a later access builds
            // a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Title and description start empty and are filled in by RefreshAsync according to the
        /// mode.
        /// </summary>
        public EditDeliveryNavigationViewModel() : base("", "", new ResourceIcon("PurchasingGeometry"))
        {
        }
        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a string-to-object dictionary leaves the view model
            // untouched. The dictionary must hold CoyId and OrderNumber as strings and
            // IsEditConfirmedDate as a bool; a missing key or a wrong type throws.
            var p = parameter as Dictionary<string, object>;
            if (p != null)
            {
                _accountingCompanyId = (string)p["CoyId"];
                _orderNumber = (string)p["OrderNumber"];
                IsEditConfirmedDate = (bool)p["IsEditConfirmedDate"];

                var req = new PurchOrderDetails { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber };
                
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                PurchOrderDetails orderDetail = null;
                try
                {
                    orderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
                }
                catch (OperationCanceledException)
                { }

                // A cancelled fetch is swallowed and leaves orderDetail null, so the view closes
                // below; the busy marker is still removed in that case.
                RemoveIsBusy();
                
                if(orderDetail != null)
                {
                    DeliveryDetail = new UpdateDeliveryDetailsRequestViewModel(new UpdateDeliveryDetailsRequest
                    {
                        AccountingCompanyId = orderDetail.CoyId,
                        OrderNumber = orderDetail.OrdOrderNo,
                        ExpectedDeliveryDate = orderDetail.OrdDateExpectDelivery,
                        ConfirmationDate = orderDetail.OrdDateConfirmed,
                        ExpectedDeliveryPortId = orderDetail.OrdExpectLocation,
                        PoSupConfirmationRef = orderDetail.OrdSupReference
                    },NavigationContext);

                    // Every change reported by the request re-queries CanSave, so the save button
                    // follows IsDirty.
                    DeliveryDetail.RaiseParentCommandChanges += () => SaveCommand.RaiseCanExecuteChanged();
                    DeliveryDetail.SaveExecuted += DeliveryDetail_SaveExecuted;
                }
                else
                {
                    // Reached both when the service returns null and when the fetch was cancelled.
                    Close();
                }

                // The title logic still runs after Close, and DeliveryDetail may then be null,
                // hence the check below.
                if (IsEditConfirmedDate)
                {
                    if(DeliveryDetail != null)
                    {
                        DeliveryDetail.ResetValidation();
                    }

                    Title = "Edit PO Confirmed Details";
                    Description = "Edit PO Confirmed Details";
                    
                }
                else
                {
                    Title = "Edit Expected Delivery Date";
                    Description = "Edit Expected Delivery Date";
                    
                }
            }
        }

        public override bool Validate()
        {
            // In confirmed-details mode this returns true without looking at DeliveryDetail.
            // Otherwise DeliveryDetail must exist and pass its own validation.
            if (IsEditConfirmedDate)
            {
                return IsEditConfirmedDate;
            }

            return DeliveryDetail != null && DeliveryDetail.Validate();
        }

        private void DeliveryDetail_SaveExecuted(object sender, EventArgs<bool> result)
        {
            if (result.Data)
            {
                // Only the company id and order number identify the changed entity. The message is
                // tagged with the navigation context's ID, or an empty string when there is no
                // context.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Index, NavigationContext != null ? NavigationContext.ID : string.Empty));
				// Closing comes after the message, so listeners are notified before the view goes
				// away.
				CloseAfterSave();
            }
        }

        private bool CanSave()
        {
            return DeliveryDetail != null && DeliveryDetail.IsDirty;
        }

        /// <summary>
        /// async void because RelayCommand takes a plain Action. The busy marker brackets the
        /// awaited save, and a failed validation does nothing.
        /// </summary>
        private async void Save()
        {
            if (Validate())
            {
                AddIsBusy();
				await DeliveryDetail.Save();
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command lets it be rebuilt against a fresh DeliveryDetail if the
            // view model is reused.
            _saveCommand = null;
            if(DeliveryDetail != null)
            {
                DeliveryDetail.Cleanup();
                DeliveryDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
