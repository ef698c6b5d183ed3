/*
 * Drives a dialog that lists the orders linked to one vessel certificate log entry and lets the
 * user unlink the ones they select. RefreshAsync first reads a parameter dictionary into the
 * vessel, parent and certificate fields, then retitles the dialog in unlink mode, then loads the
 * linked orders into MappedRequisitionList. Each loaded row has a PropertyChanged handler
 * attached, so the unlink command re-checks whether any row is selected. Unlinking sends the
 * selected rows' company id and order number, together with the certificate log id and vessel id,
 * to the service. When the response is non-null it shows a success alert, messages the parent and
 * closes. The list is created in Initialise, and loading appends to it, so that list must exist
 * before RefreshAsync runs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System.Runtime.CompilerServices;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class MappedRequisitionViewModel: BaseNavigationViewModel
    {
        #region Properties
        #region Private Field Decralations

        /// <summary>
        /// Used both as the query key for linked orders and as SourceId when unlinking. A selected
        /// certificate passed in the parameters overrides the plain "VesselCertificateLogId" value.
        /// </summary>
        private string _vesselCertificateLogId;
        /// <summary>
        /// Used only as the Messenger token sent after a successful unlink, so only recipients
        /// registered on this token are notified.
        /// </summary>
        private string _parentId;
        private string _vesselId;
        private string _name;
        private int? _validity;
        private DateTime? _dateFrom;
        private DateTime? _dateTo;
        /// <summary>
        /// Cleanup sets this to null, after which CanUnlinkRequisition returns false.
        /// </summary>
        private SpecialisedObservableCollection<VesselOrderSearchResponseViewModel> _mappedRequisitionList;
        /// <summary>
        /// Only read by SetDialogTitle, where it switches the dialog title.
        /// </summary>
        private bool _isUnlinkOrder;

        /// <summary>
        /// Created lazily by UnlinkRequisitionCommand and reused after that.
        /// </summary>
        private RelayCommand _unlinkRequisitionCommand;
        #endregion

        #region Public Properties
        public string Name
        {
            get { return _name; }
            set
            {
                Set(() => Name, ref _name, value);
            }
        }
        public int? Validity
        {
            get { return _validity; }
            set
            {
                Set(() => Validity, ref _validity, value);
            }
        }
        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set
            {
                Set(() => DateFrom, ref _dateFrom, value);
            }
        }
        public DateTime? DateTo
        {
            get { return _dateTo; }
            set
            {
                Set(() => DateTo, ref _dateTo, value);
            }
        }
        public SpecialisedObservableCollection<VesselOrderSearchResponseViewModel> MappedRequisitionList
        {
            get { return _mappedRequisitionList; }
            set => Set(() => MappedRequisitionList, ref _mappedRequisitionList, value);
        }
        public bool IsUnlinkOrder
        {
            get { return _isUnlinkOrder; }
            set => Set(() => IsUnlinkOrder, ref _isUnlinkOrder, value);
        }

        #endregion

        #endregion

        #region Constructor
        public MappedRequisitionViewModel() :
             base("Mapped Requisition", "Mapped Requisition")
        {
            // Gives the designer one sample order; at runtime the rows come from RefreshAsync.
            if (IsInDesignMode)
            {
                MappedRequisitionList = new SpecialisedObservableCollection<VesselOrderSearchResponseViewModel>
                {
                    new VesselOrderSearchResponseViewModel(new VesselOrderSearchResponse
                    {
                        CoyId ="3150",
                        OrderNumber = "91197",
                        PurchaseOrderPriority = PurchaseOrderPriority.Urgent,
                        PurchaseOrderStatus = PurchaseOrderStatus.Pending,
                        OrderName = "Main Engine Unit o'haul",
                        RequestedDate = DateTime.Now.AddDays(25),
                        OrderDate = DateTime.Now,
                        ExpectedDeliveryPort = "Mumbai",
                        ExpectDeliveryDate = DateTime.Now.AddDays(30),
                        OrderReceivedDate = DateTime.Now.AddDays(25)
                    },Common.Services.Default.NavigationContext.DesignContext())
                };
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Built on first access. Its CanExecute is re-queried each time Item_PropertyChanged
        /// raises CanExecuteChanged.
        /// </summary>
        public RelayCommand UnlinkRequisitionCommand =>
       _unlinkRequisitionCommand ?? (_unlinkRequisitionCommand = new RelayCommand(UnlinkRequisition, CanUnlinkRequisition));

        #endregion

        #region Private Methods & Commands
        protected override void Initialise()
        {
            MappedRequisitionList = new SpecialisedObservableCollection<VesselOrderSearchResponseViewModel>();
        }
        /// <summary>
        /// The order of steps matters: ExtractParameters sets _vesselId, _vesselCertificateLogId
        /// and IsUnlinkOrder, which both the title step and the query read.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetMappedRequisitionList();
        }
        /// <summary>
        /// Runs for any property change on a row, not just selection, and simply asks the command
        /// to re-evaluate.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this._unlinkRequisitionCommand?.RaiseCanExecuteChanged();
        }
        private async Task GetMappedRequisitionList()
        {
            List<VesselOrderSearchResponse> data = null;
            // Cancels any earlier request from this view model before a new token is issued for
            // this load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // If the call is cancelled, data stays null and nothing is added. Other exceptions
                // propagate after the finally block clears the busy flag.
                data = await VMService.DataService.SSMarinePMSOrdersAPI.GetLinkedOrdersBySlgIdAndVesId(_vesselId, _vesselCertificateLogId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                // Each response is wrapped and stamped with the current _vesselId, then appended
                // to the existing list.
                MappedRequisitionList.AddRange(data.Select((x) => new VesselOrderSearchResponseViewModel(x, NavigationContext) { VesselId = _vesselId }));
                // ToList takes a snapshot, so adding handlers does not iterate the live collection
                // while it is being used.
                MappedRequisitionList.ToList().ForEach(x => x.PropertyChanged += Item_PropertyChanged);
            }
        }
        private void SetDialogTitle()
        {
            // When false, the title stays as the "Mapped Requisition" set in the constructor.
            if (IsUnlinkOrder)
            {
                Title = Description = "Unlink Requisition";
            }
        }
        private void ExtractParameters(object parameter)
        {
            // Any parameter that is not a dictionary is ignored, and all fields keep their
            // previous values.
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    // A missing key resets the ids and the name to null. Validity and the dates
                    // below are only assigned when their key is present, so otherwise their
                    // earlier values remain.
                    _vesselId = parameters.ContainsKey("VesselId") ? Convert.ToString(parameters["VesselId"]) : null;
                    _parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
                    VesselCertificatePreviewViewModel selectedVesselCertificate = parameters.ContainsKey("SelectedVesselCertificate") ? parameters["SelectedVesselCertificate"] as VesselCertificatePreviewViewModel : null;
                    IsUnlinkOrder = parameters.ContainsKey("IsUnlinkRequisition") ? Convert.ToBoolean(parameters["IsUnlinkRequisition"]) : false;

                    _vesselCertificateLogId = parameters.ContainsKey("VesselCertificateLogId") ? Convert.ToString(parameters["VesselCertificateLogId"]) : null;
                    this.Name = parameters.ContainsKey("CertificateName") ? Convert.ToString(parameters["CertificateName"]) : null;
                    if (parameters.ContainsKey("Validity")) { this.Validity = Convert.ToInt32(parameters["Validity"]); }
                    if (parameters.ContainsKey("DateFrom")) { this.DateFrom = Convert.ToDateTime(parameters["DateFrom"]); }
                    if (parameters.ContainsKey("DateTo")) { this.DateTo = Convert.ToDateTime(parameters["DateTo"]); }

                    // A selected certificate wins over the individual keys. For example, passing
                    // VesselCertificateLogId "A" together with a certificate whose id is "B"
                    // leaves "B" in use.
                    if (selectedVesselCertificate != null)
                    {
                        _vesselCertificateLogId = selectedVesselCertificate.VesselCertificateLogId;
                        this.DateTo = selectedVesselCertificate.DateTo;
                        this.DateFrom = selectedVesselCertificate.DateFrom;
                        this.Name = selectedVesselCertificate.Name;
                        this.Validity = selectedVesselCertificate.Validity;
                    }
                }
            }
        }

        private bool CanUnlinkRequisition()
        {
            // Returns false when no row has IsSelected set, and also after Cleanup has nulled the
            // list.
            return MappedRequisitionList != null && MappedRequisitionList.Any(x => x.IsSelected);
        }
        private void UnlinkRequisition()
        {
            // Re-checks selection because Execute can be invoked without consulting CanExecute.
            // The returned task is discarded, so the command returns before the service call
            // finishes.
            if (CanUnlinkRequisition())
                _ = UnlinkCertificateRequisition();
        }
        private async Task UnlinkCertificateRequisition()
        {
            List<PurchaseOrderIdentifier> mappedOrders = null;

            // Keeps only the selected rows. For example, three rows with two selected produce two
            // identifiers, each carrying that row's CoyId and OrderNumber.
            if (_mappedRequisitionList != null && _mappedRequisitionList.Any())
                mappedOrders = _mappedRequisitionList.Where(x => x.IsSelected).Select(y => new PurchaseOrderIdentifier
                {
                    AccountingCompanyId = y.CoyId,
                    OrderNumber = y.OrderNumber
                }).ToList();


            // With no selected rows, no service call is made and no alert is shown.
            if (mappedOrders != null && mappedOrders.Any())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                UpdateResponse<bool> response = null;
                // Describes a hard association from the certificate, as the source entity, to the
                // orders, as the related entity, which the service removes.
                OrderCertificateDetail orderCertificateDetail = new OrderCertificateDetail
                {
                    MappedOrders = mappedOrders,
                    AssociationType = DataServices.Shared.Enumerations.Common.VesselModuleAssociationType.Hard,
                    SourceEntity = DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable.VesselCertificate,
                    VesselId = _vesselId,
                    RelatedEntity = DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable.Order,
                    SourceId = _vesselCertificateLogId
                };
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.UnlinkCertificateOrder(orderCertificateDetail, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Success is judged only by a non-null response, without checking its content. A
                // cancelled call leaves it null and falls through to the error alert.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Service requisition(s) unlinked successfully.");
                    // Sends an empty string on the _parentId token so the opening view can react,
                    // and only then closes this dialog.
                    Messenger.Default.Send<String>("", _parentId);
                    this.CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Service requisition(s) unlinked failed.");
                }
            }
        }
        /// <summary>
        /// Cleans up the rows and drops the list before the base cleanup, so later selection checks
        /// treat the list as absent.
        /// </summary>
        public override void Cleanup()
        {
            if (_mappedRequisitionList != null)
            {
                _mappedRequisitionList.Cleanup();
                _mappedRequisitionList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
