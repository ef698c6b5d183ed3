/*
 * Drives a screen where the user picks received purchase order lines and rolls back their
 * receipts. RefreshAsync reads the accounting company, order number and parent id from a string
 * source or a dictionary, records the page URL, and loads the order header. It then builds the
 * line collection and listens to its SelectionChanged event, which keeps IsRollbackAll and
 * RollbackCommand in step with the selection. RollbackCommand asks for confirmation and posts the
 * selected line ids. On success it broadcasts an EntityChangedMessage tagged with the parent id,
 * and then the view closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.RollbackReceipt
{
    public class EntityRollbackReceiptNavigationViewModel: BaseNavigationViewModel
    {
        #region Local variables
        /// <summary>
        /// These three fields are assigned only when their key is present in the refresh
        /// parameters, so a later refresh that lacks a key keeps the earlier value.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _parentId;

        private EntityOrderPreviewViewModel _orderHeaderDetail;
        private EntityRollbackReceiptOrderLineCollection _orderLines;
        private bool _isRollbackAll;
        private bool _isService;

        /// <summary>
        /// Built lazily by RollbackCommand. RaiseCommandChanged and Cleanup work on the field
        /// directly, so they never create a command just to notify or discard it.
        /// </summary>
        private RelayCommand _rollbackCommand = null;
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Get/set the _orderHeaderDetail
        /// </summary>
        public EntityOrderPreviewViewModel OrderHeaderDetail
        {
            get
            {
                return _orderHeaderDetail;
            }

            set
            {
                Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value);
            }
        }

        /// <summary>
        /// Get/set the _orderLines
        /// </summary>
        public EntityRollbackReceiptOrderLineCollection OrderLines
        {
            get
            {
                return _orderLines;
            }

            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        /// <summary>
        /// Gets or sets the is select
        /// </summary>
        public bool IsRollbackAll
        {
            get
            {
                return _isRollbackAll;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value leaves the lines alone. Lines flagged IsAssetOrInvoice are skipped, so
                // their IsSelect stays as it was.
                if (Set(() => IsRollbackAll, ref _isRollbackAll, value) && OrderLines != null && OrderLines.Any())
                {
                    var isSelectAll = IsRollbackAll;
                    // Filtered out asset irems & invoice received items
                    OrderLines.Where(y => !y.IsAssetOrInvoice).ToList().ForEach(x => x.IsSelect = isSelectAll);
                }
            }
        }

        /// <summary>
        /// Gets or sets the is service
        /// </summary>
        public bool IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                Set(() => IsService, ref _isService, value);
            }
        }

        /// <summary>
        /// Gets the rollback command 
        /// </summary>
        public RelayCommand RollbackCommand
        {
            get
            {
                return _rollbackCommand ?? (_rollbackCommand = new RelayCommand(Rollback, CanRollback));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// initialize EntityRollbackReceiptNavigationViewModel
        /// </summary>
        public EntityRollbackReceiptNavigationViewModel()
            : base("Rollback Receipt", "Rollback Receipt", new ResourceIcon("RollbackGeometry"))
        {
            // Writes the field directly rather than the property, so the line-selection fan-out in
            // the setter does not run during construction.
            _isRollbackAll = false;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Loads the order header and receipt order lines for the order given in the parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> orderParameter = new Dictionary<string, object>();
            // The previous collection is cleaned up before the new parameters are read. A refresh
            // whose parameters cannot be read therefore leaves OrderLines null.
            if (OrderLines != null)
            {
                OrderLines.Cleanup();
                OrderLines = null;
            }

            // A string parameter is expanded by ContextDataHelper into a dictionary. Any other
            // type is cast, and anything that is not a dictionary becomes null, which skips the
            // whole load.
            if (parameter != null && parameter is string)
            {
                orderParameter = ContextDataHelper.GetAllSourceParameters(new Dictionary<string, object>(), parameter as string) as Dictionary<string, object>;
            }
            else
            {
                orderParameter = parameter as Dictionary<string, object>;
            }

            if (orderParameter != null)
            {
                if (orderParameter.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(orderParameter["AccountingCompanyId"]);
                }
                if (orderParameter.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(orderParameter["OrderNumber"]);
                }
                if (orderParameter.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(orderParameter["ParentId"]);
                }
                
                // Runs after the fields are updated, so the recorded URL carries the new company,
                // order and parent values.
                SetUrlDetail(parameter);
                // A new token replaces the current one before the header load starts.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetGoodsReceiptDetailsAsync(token);
                // IsService is derived from the order type only when a header with a non-empty
                // type was loaded. Otherwise it keeps its previous value. The field is set
                // directly, so the change is raised by hand.
                if (OrderHeaderDetail != null && !string.IsNullOrEmpty(OrderHeaderDetail.PatIdOrderType))
                {
                    _isService = OrderHeaderDetail.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service);
                    RaisePropertyChanged(() => IsService);
                }
                // The line collection is built even when the header load returned nothing. It uses
                // the same company and order number as the header load.
                this.OrderLines = new EntityRollbackReceiptOrderLineCollection(this.NavigationContext, _accountingCompanyId, _orderNumber);
                this.OrderLines.SelectionChanged += RaiseCommandChanged;
                this.OrderLines.Refresh();
            }
        }

        //Set url
        private void SetUrlDetail(object parameter)
        {
            Dictionary<string, object> urlParameter = new Dictionary<string, object>();
            if (parameter != null)
            {
                urlParameter.Add("AccountingCompanyId", _accountingCompanyId);
                urlParameter.Add("OrderNumber", _orderNumber);
                urlParameter.Add("ParentId", _parentId);
            }
            // When parameter is null, Param is an empty dictionary. RefreshAsync only calls this
            // method after a dictionary was obtained.
            SetURL(new PageSourceParameters
            {
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "Purchasing",
                    ViewName = "EntityRollbackReceiptNavigationView",
                    Param = urlParameter
                },
            });

        }

        //Raise command
        private void RaiseCommandChanged()
        {
            // Example: with three selectable lines, two of them selected, IsRollbackAll becomes
            // false. All returns true on an empty sequence, so if every line is an asset or
            // invoice line, IsRollbackAll becomes true. The field is written directly so the
            // setter does not push the value back onto the lines.
            if (this.OrderLines != null && OrderLines.Any())
            {
                // Filtered out asset irems & invoice received items
                _isRollbackAll = OrderLines.Where(y => !y.IsAssetOrInvoice).All(x => x.IsSelect);
                RaisePropertyChanged(() => IsRollbackAll);
            }

            if(_rollbackCommand != null)
            {
                RollbackCommand.RaiseCanExecuteChanged();
            }
        }

        //Rollbackreceipt enabling
        private bool CanRollback()
        {
            // Counts any selected line, including asset or invoice lines. RollbackReceipt later
            // sends only lines that are neither an asset nor invoiced.
            return this.OrderLines != null && this.OrderLines.Any(x => x.IsSelect);
        }

        //Rollbackreceipt command
        private void Rollback()
        {
            // Checked again here because the method can be reached without going through the
            // command's CanExecute.
            if (CanRollback())
            {
                var dialogParam = new DialogParameters
                {
                    Content = string.Format("Are you sure you want to rollback receipts on PO {0}?", _orderNumber),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (returnValue) =>
                    {
                        // Equals with a boxed true means only an explicit true confirms. A null or
                        // false result from the dialog does nothing.
                        if (Equals(returnValue, true))
                        {
                            RollbackReceipt();
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParam);
            }
        }

        //Rollbackreceipt api call
        private async Task RollbackReceipt()
        {
            // Only lines that are selected, not assets and not invoiced are sent.
            var orderLineId =
                OrderLines.Where(x => x.IsSelect && !x.IsAsset && !x.IsInvoiced)
                    .Select(y => y.OrderLineId)
                    .ToList();

            // If the company, the order number or the filtered id list is missing or empty,
            // nothing is sent and the view stays open.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber) && orderLineId != null && orderLineId.Any())
            {
                //Prepare rollback object
                var rollbackReceiptOrder = new EntityRollbackReceiptOrder
                {
                    CoyId = _accountingCompanyId,
                    OrderNo = _orderNumber,
                    OrderLineIds = orderLineId
                };

                // The load token is replaced, so the save runs under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                DataServices.Shared.Contracts.UpdateResponse<EntityRollbackReceiptOrder> result = null;
                try
                {
                    AddIsBusy();
                    var request = new SaveEntityPORollbackReceiptRequest() { Item = rollbackReceiptOrder, RefetchAfterSave = true };
                    result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityPORollbackReceipt(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Success requires a returned result, at least one affected record and a non-blank
                // order number. A cancelled request leaves result null and skips the message and
                // alerts.
                if (result != null && result.Result != null && result.RecordsAffected > 0 && !string.IsNullOrWhiteSpace(result.Result.OrderNo))
                {
                    // Tagging the message with the parent id lets the screen that opened this one
                    // identify the change as its own.
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber },
                                               ChangeTypes.Updated, _parentId));

                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Rollback receipt for PO {0} has been posted.", result.Result.OrderNo));
                    // The second alert appears only when the service returned a voucher number.
                    if (!string.IsNullOrWhiteSpace(result.Result.RgrniVoucherNumber))
                    {
                        VMService.DialogService.Alert(string.Format("RGRNI voucher number {0} generated.", result.Result.RgrniVoucherNumber));
                    }

                }
                // Closes after every attempted save, whether it succeeded, failed or was
                // cancelled.
                Close();
            }
        }

        /// <summary>
        /// Get entity order header & receipts order line details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetGoodsReceiptDetailsAsync(CancellationToken token)
        {
            // Without both identifiers no request is made, and OrderHeaderDetail keeps its
            // previous value.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                EntityOrderPreview orderPreview = null;

                try
                {
                    AddIsBusy();
                    orderPreview =
                     await
                         VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest
                         {
                             AccountingCompanyId = _accountingCompanyId,
                             OrderNumber = _orderNumber
                         }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled or empty load still produces an empty preview view model, so
                // OrderHeaderDetail is non-null whenever both identifiers were present.
                if (orderPreview != null)
                {
                    OrderHeaderDetail = new EntityOrderPreviewViewModel(orderPreview, this.NavigationContext, false);
                }
                else
                {
                    OrderHeaderDetail = new EntityOrderPreviewViewModel(this.NavigationContext, false);
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Clean up allocated resources
        /// </summary>
        public override void Cleanup()
        {
            // Releases the header, the lines and the command before the base cleanup runs. Reading
            // RollbackCommand afterwards creates a new command.
            if (_orderHeaderDetail != null)
            {
                _orderHeaderDetail.Cleanup();
                _orderHeaderDetail = null;
            }
            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }

            _rollbackCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
