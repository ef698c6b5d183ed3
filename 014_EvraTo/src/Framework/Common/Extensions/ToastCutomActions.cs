/*
 * Shows an alert whose action button opens a purchasing order, using view-model and dialog
 * services resolved once from the service locator on first use of the class. ShowAlertOnUI stores
 * its parameters in a static field, and NavigateOrder reads that field later when the button is
 * pressed.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Extensions
{
    public static class ToastCutomActions
    {
        #region Properties Declaration
        static private IViewModelService VMService;
        static private IDialogService _dialogService;
        static Dictionary<string, Object> actionparameters;
        #endregion

        #region Constructor Declaration
        static ToastCutomActions()
        {
            VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        }
        #endregion
        public static void ShowAlertOnUI(NotificationAlertActionType actionType, string actionText, Dictionary<string, Object> parameters, bool isSuccess, string messageContent)
        {
            // Stored before the type check, so every call replaces the parameters that any pending
            // NavigateOrder callback will read.
            actionparameters = parameters;
            if (actionType == NotificationAlertActionType.GOTOPUSHNOTIFICATIONORDERDETAILS)
            {
                _dialogService.AlertOnUI(isSuccess ? MessageType.Information : MessageType.Failure, messageContent, actionText, () => NavigateOrder());
            }
        }

        public static void NavigateOrder()
        {
            // The stored parameters must hold "orderNo" and "coyId"; a missing key throws
            // KeyNotFoundException.
            var orderNo = actionparameters["orderNo"].ToString();
            var coyId = actionparameters["coyId"].ToString();
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNo, coyId);
        }
    }
}
