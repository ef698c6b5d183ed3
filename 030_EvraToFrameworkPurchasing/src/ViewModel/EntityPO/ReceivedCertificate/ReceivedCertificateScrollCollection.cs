/*
 * Loads, page by page, the order lines still awaiting certificates for one company id, and wraps
 * each line in a view model whose ExternalChanges calls are forwarded to this collection's own
 * ExternalChanges callback. HasCertificateDocuments lets the owner warn when ticked lines have no
 * attachments. The parameterless constructor is for design mode and adds one sample line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceivedCertificate
{
    public class ReceivedCertificateScrollCollection : BaseScrollCollection<PendingCertificateEntOrderLineViewModel>
    {
        #region Properties
        /// <summary>
        /// Set by the owner and called whenever any loaded line reports an external change.
        /// </summary>
        public Action ExternalChanges;
        private string _coyId;
        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivedCertificateScrollCollection" /> class.
        /// </summary>
        public ReceivedCertificateScrollCollection(INavigationContext context, string coyId)
            : base(context, false)
        {
            // A blank id makes every page request return an empty result without calling the
            // service.
            _coyId = coyId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivedCertificateScrollCollection" /> class.
        /// </summary>
        public ReceivedCertificateScrollCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            if(this.IsInDesignMode)
            {
                this.Add(new PendingCertificateEntOrderLineViewModel(new Contracts.Custom.Purchasing.PendingCertificateEntOrderLine
                {
                    CoyId = "3236",
                    OrderNo = "00567",
                    IsCritical = true,
                    DrawingPosition = "P90201-0220",
                    PartName = "ABC Fire Extinguisher",
                    MakerRefNo = "16276",
                    Unit = "PC",
                    QuantityOrdered = 5,
                    ReceivedQty = 5,
                }, NavigationContext));
            }
        }
        #endregion
        #region Get Items
        /// <summary>
        /// Wraps the base paging request with the company id, and passes the response's page count,
        /// total records, page size and page number back unchanged. A null response or a null
        /// result list gives EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<PendingCertificateEntOrderLineViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if(!string.IsNullOrWhiteSpace(_coyId))
            {
                var corePagedRequest = new CorePagedRequest<GetPendingCertEntOrderLineRequest>(request, new GetPendingCertEntOrderLineRequest()
                {
                    CoyId = _coyId                    
                });
                var result = await this.VMService.DataService.PurchasingDataserviceAPI.GetPendingCertEntOrderLine(corePagedRequest, token);
                if(result != null && result.Result != null)
                {
                    List<PendingCertificateEntOrderLineViewModel> data = result.Result.Select(x => new PendingCertificateEntOrderLineViewModel(x, this.NavigationContext)
                    {
                        ExternalChanges = this.RaiseExternalChanges
                    }).ToList();
                    return new ScrollResult<List<PendingCertificateEntOrderLineViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<PendingCertificateEntOrderLineViewModel>>.EmptyResult();
        }
        #endregion
        #region Raise External Changes
        private void RaiseExternalChanges()
        {
            // The null check makes line changes that arrive after Cleanup do nothing.
            if(ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion

        public bool HasCertificateDocuments()
        {
            // Unticked lines are ignored, and null or empty Items gives true. For example, two
            // ticked lines where one has only deleted attachments give false.
            if(base.Items != null && base.Items.Any(item => item.CertificateReceived == true && (item.Attachments == null || !item.Attachments.Any(a => !a.IsDeleted))))
            {
                return false;
            }
            return true;
        }

        public override void Cleanup()
        {
            // The callback is dropped before base cleanup, so the owner receives no further
            // notifications.
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
