/*
 * Loads pages of pending-certificate order lines for one vessel into a scrolling collection, and
 * checks the loaded rows for certificate documents. A flag fixed at construction picks between the
 * goods and the service order-line endpoints of the purchasing data service. GetItems wraps the
 * base paging request around a vessel filter, awaits the call and turns each returned line into a
 * row view model. Every row gets RaiseExternalChanges as its change callback, so a change in any
 * row reaches the owner through the single ExternalChanges delegate. Cleanup clears that delegate
 * before base cleanup.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services.Default;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.PendingCertificate
{
    public class PendingCertificateScrollCollection : BaseScrollCollection<PendingCertificateOrderLineViewModel>
    {
        /// <summary>
        /// Set by the owner and called through RaiseExternalChanges whenever a row reports a
        /// change; it is cleared in Cleanup so rows stop reaching the owner.
        /// </summary>
        public System.Action ExternalChanges;
        string _vesselId;
        private bool _isService;
        /// <summary>
        /// When isService is false (the default) the goods order-line endpoint is used; when it is
        /// true the service endpoint is used. An empty or whitespace vesselId makes every GetItems
        /// call return an empty page without calling the service.
        /// </summary>
        public PendingCertificateScrollCollection(INavigationContext context, string vesselId,bool isService=false) : base(context)
        {
            _isService = isService;
            _vesselId = vesselId;
        }
        /// <summary>
        /// Designer constructor; it adds one sample row, and only in design mode.
        /// </summary>
        public PendingCertificateScrollCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new PendingCertificateOrderLineViewModel(new PendingCertificateOrderLine()
                {
                    CoyId ="3236",
                    OrderNo = "00567",
                    IsCritical = true,
                    DrawingPosition = "P90201-0220" ,
                    PartName ="ABC Fire Extinguisher" ,
                    MakerRefNo ="16276",
                    PlateSheetNo ="11014-0500",
                    Unit ="PC",
                    Status = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.PendingCertificate,
                    Priority = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority.Critical,
                    QuantityOrdered =5,
                    ReceivedQty=5
                }, NavigationContext));
            }
        }

        protected override async Task<ScrollResult<List<PendingCertificateOrderLineViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // Without a vessel there is nothing to filter on, so control skips straight to the
            // empty result.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                DataServices.Shared.PagedResponse<List<PendingCertificateOrderLine>> result = null;
                // RemoveIsBusy in the finally block clears the busy indicator even when the call
                // throws or is cancelled.
                AddIsBusy();
                try
                {
                    if (!_isService)
                    {
                        // The vessel filter travels inside the base paging request, so page number
                        // and size come from the scrolling base class.
                        var getPendingCertOrderLine = new CorePagedRequest<GetPendingCertOrderLineRequest>(request, new GetPendingCertOrderLineRequest { VesselId = _vesselId });
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetPendingCertOrderLine(getPendingCertOrderLine, token);
                    }
                    else
                    {
                        var getPendingCertOrderLine = new CorePagedRequest<GetPendingCertServiceOrderLineRequest>(request, new GetPendingCertServiceOrderLineRequest { VesselId = _vesselId });
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetPendingCertServiceOrderLine(getPendingCertOrderLine, token);
                    }

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves result null, so cancellation gives an empty page instead
                // of an exception; other exceptions still propagate once the busy flag is cleared.
                if (result != null && result.Result != null)
                {
                    // Each row receives the vessel id and the same RaiseExternalChanges callback.
                    var data = result.Result.Select(x => new PendingCertificateOrderLineViewModel(x, NavigationContext) { VesselId = _vesselId, ExternalChanges = RaiseExternalChanges }).ToList();
                    // Paging totals are copied unchanged from the response so the base collection
                    // can tell whether more pages remain.
                    return new ScrollResult<List<PendingCertificateOrderLineViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<PendingCertificateOrderLineViewModel>>.EmptyResult();
        }

        private void RaiseExternalChanges()
        {
            // The null check lets rows report changes before the owner subscribes or after
            // Cleanup.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Returns false when any loaded row has CertificateReceived true but has either no
        /// attachment list or only deleted attachments. It returns true otherwise, including when
        /// Items is null or empty. For example, a received row whose two attachments are both
        /// IsDeleted gives false.
        /// </summary>
        public bool HasCertificateDocuments()
        {
            if (Items != null && Items.Any(item => item.CertificateReceived == true && (item.Attachments == null || !item.Attachments.Any(a => !a.IsDeleted))))
            {
                return false;
            }
            return true;
        }

        public override void Cleanup()
        {
            // Dropping the delegate first means rows that outlive the collection no longer call
            // into the owner.
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
