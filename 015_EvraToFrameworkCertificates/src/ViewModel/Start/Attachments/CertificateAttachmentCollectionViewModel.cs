/*
 * Loads a vessel's certificate attachments page by page for a scrolling list and wraps each
 * response item in a row view model. The base collection calls GetItems with a page number. The
 * stored request takes that page and goes to the certificate manager service, and the paging
 * figures that come back are returned in a ScrollResult. Selection changes are passed on to a
 * callback supplied by the owner, and Cleanup drops both the request and the callback.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Attachments
{
    /// <summary>
    /// Provides the paged list of certificate attachments of a vessel.
    /// </summary>
    public class CertificateAttachmentCollectionViewModel : BaseScrollCollection<CertificateAttachmentListResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Reused for every page, since GetItems overwrites its page number and size before each
        /// call. While it is null, no data is ever fetched.
        /// </summary>
        private CertificateAttachmentListRequest _request;
        /// <summary>
        /// The owner's callback, run on each selection change. It is null when the view model was
        /// built without a request.
        /// </summary>
        private Action _onSelectedItemChanged;
        #endregion 

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="context"></param>
        public CertificateAttachmentCollectionViewModel(INavigationContext context, CertificateAttachmentListRequest request, Action RaiseCommandChanges)
         : base(context)
        {
            if (request != null)
            {
                // AutoPage is set only when a request is given. With a null request, GetItems
                // returns an empty result without calling the service.
                AutoPage = true;
		    
                _request = request;
                // The callback is stored only together with a request, so a null request also
                // leaves selection changes unreported.
                _onSelectedItemChanged = RaiseCommandChanges;
            }
        }

        public CertificateAttachmentCollectionViewModel() : base(DesignNavigationContext.DesignContext())
        {
            // Design-time constructor: one sample row is added so the designer shows a filled
            // list. At run time this constructor leaves the collection empty.
            if (IsInDesignMode)
            {
                var inf = new CertificateAttachmentListResponseViewModel(DesignNavigationContext.DesignContext())
                { 
				CertificateNumber= "1.1", 
				CertificateName= "Certificate of Registry", 
				CloudFileName= "SCHA00000045.pdf", 
				AttachmentTitle= "COR Malta", 
				AttachmentDescription = null, 
				IssueDate= Convert.ToDateTime("2017 - 10 - 30 00:00:00.000"), 
				IsMandatory= true, 
				CertificateType= "Permanent", 
				IssuedBy = "Republic of Malta", 
				CertificateIsActive= true, 
				VesselCertificateLogId= "SCHA00000290", 
				CertificateId= "GLAS00000856", 
				VesselCertificateId= "SCHA00000060", 
				CrtimpId= "GLAS00000002", 
				DctId= "GLAS00000001", 
				SsmId= "GLAS00000006", 
				SourceId= "SCHA00000290", 
				CategoryName= "Certificates", 
				Originator= "V", 
				TransferToOffice= true, 
				CreatedDate= Convert.ToDateTime("2019 - 05 - 27 17:38:41.973"), 
				EttId= "SCHA00000045", 
				DatId= "SCHA00000042", 
				EtxId= "GLAS00000079"	, 
				CloudDocumentStatus = 1,
				    TotalRecords= 1};

                Add(inf);
            }
        }
        #endregion

        #region Methods
         protected override async Task<ScrollResult<List<CertificateAttachmentListResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<CertificateAttachmentListResponse>> list = null;
            // Without a request or a vessel id the service is not called, list stays null and the
            // empty result below is returned.
            if (_request != null && _request.VesselId !=null)
            {
                AddIsBusy();
                try
                {
                    // Only the page number comes from the base request. The page size is fixed at
                    // 100 whatever size the caller asked for.
                    _request.PageNumber = request.PageNumber;
                    _request.PageSize = 100;
                    list = await VMService.DataService.SSCertificateManagerAPI.GetVesselCertificatesAttachmentList(_request, token);
                }
                catch (OperationCanceledException)
                {
                    //ignored (can be a normal case)
                }
                finally
                {
                    // Runs on success, on cancellation and when another exception propagates out
                    // of GetItems, so each AddIsBusy is matched.
                    RemoveIsBusy();
                }
            }
            // A cancelled call, a null result or an empty page all end in the empty result.
            if (list != null && list.Result != null && list.Result.Any())
            {
                var data = list.Result.Select(x => new CertificateAttachmentListResponseViewModel(x, NavigationContext)).ToList();
                // The paging figures are taken from the response, not from the request that was
                // sent.
                return new ScrollResult<List<CertificateAttachmentListResponseViewModel>>(data, list.TotalPages, list.TotalRecords, list.PageSize, list.PageNumber);
            }

            return ScrollResult<List<CertificateAttachmentListResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<CertificateAttachmentListResponseViewModel> items)
        {
            // The changed items are not passed on; the callback only signals that the selection
            // changed.
            if(_onSelectedItemChanged != null)
            {
                _onSelectedItemChanged();
            }
        }
      

        /// <summary>
        /// Cleans up current instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
                _request = null;
            if (_onSelectedItemChanged != null)
                _onSelectedItemChanged = null;
            // References are dropped before the base cleanup runs.
            base.Cleanup();
        }
        #endregion
    }
}
