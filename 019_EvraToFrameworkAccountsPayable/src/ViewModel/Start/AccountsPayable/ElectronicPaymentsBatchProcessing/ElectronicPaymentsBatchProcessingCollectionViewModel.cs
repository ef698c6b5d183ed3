/*
 * Supplies pages of electronic payment XML records for one payment type to a scrolling list. It
 * fetches each page from the accounts core API and wraps every record in a row view model. The
 * payment type id and the vessel flag are fixed at construction, so a different selection needs a
 * new instance.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public class ElectronicPaymentsBatchProcessingCollectionViewModel : BaseScrollCollection<ElectronicPaymentsMergeXMLResponseViewModel>
    {
        private string _bptId;
        private bool _isVesselType;
        /// <summary>
        /// bptId selects the payment type whose records are listed. An empty or null value makes
        /// every page request return an empty result without calling the API.
        /// </summary>
        public ElectronicPaymentsBatchProcessingCollectionViewModel(INavigationContext context, string bptId, bool isVesselType)
            : base(context, false)
        {
            _bptId = bptId;
            _isVesselType = isVesselType;
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<ElectronicPaymentsMergeXMLResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!string.IsNullOrEmpty(_bptId))
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetElectronicDetailXMLsToMerge(new CorePagedRequest<GetElectronicDetailXMLsToMergeRequest>(request, new GetElectronicDetailXMLsToMergeRequest { BptId = _bptId, IsVesselType=_isVesselType }), token);
                if (data != null && data.Result != null)
                {
                    // Strips the time part from CreatedOn so rows show and compare by day alone. A
                    // null CreatedOn becomes the default DateTime rather than staying null.
                    data.Result.ForEach(x => x.CreatedOn = x.CreatedOn.GetValueOrDefault().Date);
                    var vms = data.Result.Select(item => new ElectronicPaymentsMergeXMLResponseViewModel(item, NavigationContext));
                    // Paging figures are passed through from the API response unchanged.
                    return new ScrollResult<List<ElectronicPaymentsMergeXMLResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<ElectronicPaymentsMergeXMLResponseViewModel>>.EmptyResult();
        }
    }
}
