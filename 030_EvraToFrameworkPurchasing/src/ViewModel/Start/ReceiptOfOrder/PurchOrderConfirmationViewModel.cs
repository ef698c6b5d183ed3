/*
 * Offers the user a pair of order-confirmation choices and reports the chosen one back to the page
 * that opened it. Refresh reads the parent id and a requisition flag from the navigation
 * dictionary. A requisition gets Save as Draft and Authorise; otherwise the title becomes Finish
 * and the choices are Partial Delivery and Close Order. Each choice is built with
 * SendConfirmedType as its callback, which sends the chosen response through the default Messenger
 * with the stored parent id as token and then closes this view. Design mode fills the same
 * collection with sample entries for the designer.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// ViewModel class for Requisition
    /// </summary>
    public class PurchOrderConfirmationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Set by Refresh from the ParentId entry and used as the Messenger token, so only
        /// recipients registered with that same token receive the confirmation.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Contains the boolean value for Is Requisiton or not
        /// </summary>
        private bool _isRequsition;       
        /// <summary>
        /// Gets or Sets IsRequisition
        /// </summary>
        public bool IsRequisition
        {
            get => _isRequsition;
            set => Set(() => IsRequisition, ref _isRequsition, value);
        }

        /// <summary>
        /// Holds the choices shown; created in Refresh when still null, and cleaned up and released
        /// in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<OrderConfirmationResponse> _orderConfirmation;
        /// <summary>
        /// Perform to Get ot Set OrderConfirmation List for Page
        /// </summary>
        public SpecialisedObservableCollection<OrderConfirmationResponse> OrderConfirmation
        {
            get => _orderConfirmation;
            set => Set(() => OrderConfirmation, ref _orderConfirmation, value);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of Requisition view
        /// </summary>
        public PurchOrderConfirmationViewModel()
            : base("Requisition", "Requisition")
        {
            // Design-time only: sample entries use the design context, and since IsRequisition is
            // set to false just before the check, the designer shows the Finish pair.
            if (IsInDesignMode)
            {
                var designContext = NavigationContext.DesignContext();
                OrderConfirmation = new SpecialisedObservableCollection<OrderConfirmationResponse>(designContext);
                IsRequisition = false;
                if (IsRequisition)
                {
                    OrderConfirmation.Add(new OrderConfirmationResponse(designContext, SendConfirmedType)
                    {
                         StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.SaveAsDraft),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.SaveAsDraft),
                        OrderStatus = PurchaseOrderStatus.Draft
                    });
                    OrderConfirmation.Add(new OrderConfirmationResponse(designContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.Authorise),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.Authorise),
                        OrderStatus = PurchaseOrderStatus.Approved,
                        IsAuthoriseRequisition = true
                    });
                }
                else
                {
                    Title = "Finish";
                    OrderConfirmation.Add(new OrderConfirmationResponse(designContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.PartialDeleivery),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.PartialDeleivery),
                        OrderStatus = PurchaseOrderStatus.PartialyDelivered
                    });
                    OrderConfirmation.Add(new OrderConfirmationResponse(designContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.CloseOrder),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.CloseOrder),
                        OrderStatus = PurchaseOrderStatus.Completed
                    });
                }
            }
        }

        #endregion

        #region Private methods
        
        /// <summary>
        /// Callback handed to every response; the response itself is the message payload, so the
        /// receiver gets the StatusName, StatusDescription and OrderStatus set in Refresh. The view
        /// closes only after the message has been sent.
        /// </summary>
        private void SendConfirmedType(OrderConfirmationResponse orderConfirmationRequest)
        {
            Messenger.Default.Send(orderConfirmationRequest, _parentId);
            CloseAfterSave();
        }


        #endregion

        #region protected methods

        /// <summary>
        /// Method to refresh view on navigation
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Anything other than a Dictionary<string, object> is ignored and the view keeps its
            // current state. The dictionary must hold ParentId and a boolean
            // IsFromOrderRequisitionKey; a missing key throws KeyNotFoundException and a non-bool
            // value fails the cast.
            var p = parameter as Dictionary<string, object>;
            if (p != null)
            {
                _parentId = Convert.ToString(p["ParentId"]);
                IsRequisition = (bool)p["IsFromOrderRequisitionKey"];
                if (OrderConfirmation == null)
                {
                    OrderConfirmation = new SpecialisedObservableCollection<OrderConfirmationResponse>(NavigationContext);
                }
                // Example: IsFromOrderRequisitionKey = true gives a Draft entry and an Approved
                // entry; false gives PartialyDelivered and Completed entries under the Finish
                // title.
                if (IsRequisition)
                {
                    OrderConfirmation.Add(new OrderConfirmationResponse(NavigationContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.SaveAsDraft),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.SaveAsDraft),
                        OrderStatus = PurchaseOrderStatus.Draft
                    });
                    // Only the Authorise entry carries IsAuthoriseRequisition = true; the other
                    // three leave it at its default.
                    OrderConfirmation.Add(new OrderConfirmationResponse(NavigationContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.Authorise),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.Authorise),
                        OrderStatus = PurchaseOrderStatus.Approved,
                        IsAuthoriseRequisition = true
                    });
                }
                else
                {
                    // The title changes only on this branch; a requisition keeps the title given
                    // to the base constructor.
                    Title = "Finish";
                    OrderConfirmation.Add(new OrderConfirmationResponse(NavigationContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.PartialDeleivery),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.PartialDeleivery),
                        OrderStatus = PurchaseOrderStatus.PartialyDelivered
                    });
                    OrderConfirmation.Add(new OrderConfirmationResponse(NavigationContext, SendConfirmedType)
                    {
                        StatusName = EnumsHelper.GetKeyValue(OrderConfirmationTypes.CloseOrder),
                        StatusDescription = EnumsHelper.GetDescription(OrderConfirmationTypes.CloseOrder),
                        OrderStatus = PurchaseOrderStatus.Completed
                    });
                }
            }
        }

        #endregion "Methods"

        #region Cleanup

        /// <summary>
        /// General cleanup of class
        /// </summary>
        public override void Cleanup()
        {
            // The null check covers a view model whose collection was never created because
            // Refresh never received a dictionary.
            if (_orderConfirmation != null)
            {
                _orderConfirmation.Cleanup();
                _orderConfirmation = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
