/*
 * Lists the purchase orders expected for one vessel position and queues a PDF port manifest report
 * for that position. Refresh receives the position and GetOrderList loads its orders, then the
 * print and navigate commands are re-evaluated. PrintAsync fetches the report definition, fills in
 * the position id, starts the request and keeps the returned id in _reportRequestId. The
 * notification service later raises OnQueueResponseReceived, and ReportCreated acts only on the
 * response carrying that id. The constructor makes that subscription, so Cleanup must run to
 * detach it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.ManifestReport
{
    public class ManifestReportViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Id returned by InitiateReportRequest for the latest print. It is null while a print is
        /// starting or when none was queued, and ReportCreated compares each queue response with
        /// it.
        /// </summary>
        string _reportRequestId;
        #endregion Variables

        #region Properties
        /// <summary>
        /// Orders shown for CurrentVesselPosition, which CanPrint needs non-null and non-empty. A
        /// failed or cancelled load leaves the previous list in place.
        /// </summary>
        List<ExpectedOrderDetail> _expectedOrderList;
        public List<ExpectedOrderDetail> ExpectedOrderList
        {
            get
            {
                return _expectedOrderList;
            }
            set
            {
                Set(() => ExpectedOrderList, ref _expectedOrderList, value);
            }
        }

        private ExpectedOrderDetail _selectedOrder;
        public ExpectedOrderDetail SelectedOrder
        {
            get
            {
                return _selectedOrder;
            }
            set
            {
                Set(() => SelectedOrder, ref _selectedOrder, value);
            }
        } 
        
        /// <summary>
        /// Position whose orders are listed and whose PosId goes into the report. Refresh writes
        /// the backing field directly, so no change notification is raised there.
        /// </summary>
        VesselPositionViewModel _currentVesselPosition;
        public VesselPositionViewModel CurrentVesselPosition
        {
            get
            {
                return _currentVesselPosition;
            }
            set
            {
                Set(() => CurrentVesselPosition, ref _currentVesselPosition, value);
            }
        }
        #endregion Properties

        #region Constructor
        public ManifestReportViewModel() : base("Manifest Report", "Manifest Report")
        {
            // Sample data for the designer only: i runs from 32 to 99, giving 68 orders, and the
            // first one is preselected.
            if (IsInDesignMode)
            {
                ExpectedOrderList = new List<ExpectedOrderDetail>();
                for (int i = 32; i < 100; i++)
                {
                    ExpectedOrderList.Add(new ExpectedOrderDetail
                    {
                        AccountingCompanyId = "1418",
                        OrderNumber = "002" + i,
                        OrderTitle = "Test" + i,
                        OrderedDate = DateTime.Now.AddDays(i),
                        SupplierName = "Supplier " + i,
                        AirWayBillNumber = "AWB" + i,
                        ExpectedDeliveryDate = DateTime.Now.AddDays(i * i),
                        ExternalRequisitionNumber = "123" + i,
                    });
                }
                SelectedOrder = ExpectedOrderList.FirstOrDefault();
            }

            // The subscription is removed in Cleanup.
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived += ReportCreated;
        }
        #endregion Constructor

        #region Commands
        RelayCommand<ExpectedOrderDetail> _navigateOrderCommand;
        public RelayCommand<ExpectedOrderDetail> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand
                    ?? (_navigateOrderCommand = new RelayCommand<ExpectedOrderDetail>(NavigateOrder, CanNavigateOrder));
            }
        }

        RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion Commands

        #region Private Methods
        /// <summary>
        /// Receives every queue response from the notification service. Responses whose ResponseId
        /// differs from _reportRequestId are ignored. A match ends the busy state, closes, and
        /// shows the success or failure alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();

                Close();

                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The Port Manifest report has been downloaded successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Port Manifest report has failed.");
                }
            }
        }

        /// <summary>
        /// Loads the expected orders for the current position, or sets an empty list when there is
        /// no position or its PosId is blank. Busy is added before either branch and removed after
        /// it, so CanNavigateOrder is false for the whole load.
        /// </summary>
        private async Task GetOrderList()
        {
            AddIsBusy();

            if (CurrentVesselPosition != null && !string.IsNullOrWhiteSpace(CurrentVesselPosition.PosId))
            {
                // The held token is released and a new one is created before each load, and that
                // token is handed to the data service.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    ExpectedOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetExpectedOrdersByPosition(CurrentVesselPosition.PosId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing 
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while loading expected orders, please try again later.");
                }
            }
            else
            {
                // With no position the list is empty, which also disables printing.
                ExpectedOrderList = new List<ExpectedOrderDetail>();
            }

            // Reached after a normal, cancelled or failed load.
            RemoveIsBusy();
            // Both commands depend on IsBusy or ExpectedOrderList, which have just changed.
            RaiseCommandChanges();
        }

        private void NavigateOrder(ExpectedOrderDetail Order)
        {
            // Navigation needs both an order number and an accounting company id. Any other order,
            // including null, is ignored without a message.
            if (Order != null && !string.IsNullOrEmpty(Order.OrderNumber) && !string.IsNullOrEmpty(Order.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing
                    .PurchasingNavigateItem(Order.OrderNumber, Order.AccountingCompanyId);
            }
        }

        private bool CanNavigateOrder(ExpectedOrderDetail Order)
        {
            return !IsBusy;
        }

        private void Print()
        {
             _ = PrintAsync();
        }
        #endregion Private Methods

        #region Protected Methods
        protected override void Refresh(object parameter)
        {
            // A parameter that is not a VesselPositionViewModel leaves the position null, and
            // GetOrderList then empties the list.
            _currentVesselPosition = parameter as VesselPositionViewModel;
            _ = GetOrderList();
        }
        #endregion Protected Methods

        #region Public Methods
        /// <summary>
        /// Announces the queued request, with its id and the messages to show, as an added
        /// CustomQueueRequest on the default Messenger, tagged with this navigation context's id.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest cutomQueueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "The Port Manifest report has been downloaded successfully.",
                FailureMessage = "The Port Manifest report has failed."
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(cutomQueueRequest, ChangeTypes.Added, NavigationContext.ID));
        }
        
        /// <summary>
        /// Fetches the port manifest report definition, sets PDF output and the position parameter,
        /// and starts the request. The finally block always ends the busy state and closes. It then
        /// shows an error, or sends the request message and a queued notice when an id came back.
        /// </summary>
        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // While this is null, ReportCreated matches no response from an earlier print.
            this._reportRequestId = null;
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService
                   .GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue((EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.PortManifest)), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    // Every parameter whose name contains @sPOS_ID gets the current PosId as its
                    // only value. CanPrint has already required a position with a non-blank PosId.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sPOS_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _currentVesselPosition.PosId };
                        }
                    }
                    // Busy is set only once a definition was found.
                    AddIsBusy();
                    this._reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // The finally block still runs after this, and because no id was set it shows
                    // its error alert too.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing 
            }
            finally
            {
                // Runs after success, a missing definition, cancellation or any other exception.
                // Exceptions other than cancellation still leave the method after this block, and
                // they end up on the task that Print discards.
                RemoveIsBusy();
                Close();

                // The request id is reset before each print, so only a request queued by this
                // print is sent.
                if (string.IsNullOrWhiteSpace(this._reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
            }
        }

        private bool CanPrint()
        {
            // Example: a position with a PosId but zero expected orders leaves printing disabled.
            return CurrentVesselPosition != null
                    && !string.IsNullOrWhiteSpace(CurrentVesselPosition.PosId)
                    && ExpectedOrderList != null
                    && ExpectedOrderList.Any();
        }

        public override void RaiseCommandChanges()
        {
            // The backing fields are checked so that commands never built are not created just to
            // raise the event.
            if (_printCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }

            if (_navigateOrderCommand != null)
            {
                NavigateOrderCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (ExpectedOrderList != null)
            {
                ExpectedOrderList.Clear();
                ExpectedOrderList = null;
            }

            if (SelectedOrder != null)
            {
                SelectedOrder = null;
            }

            if (CurrentVesselPosition != null)
            {
                CurrentVesselPosition = null;
            }

            _navigateOrderCommand = null;
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion Public Methods
    }
}
