/*
 * Fetches purchase order detail rows for one accounting company into a scrolling collection,
 * choosing the service query from SelectedCountType. The open-accrual count type uses its own
 * paged query with only the company id. Every other count type is turned into a purchase order
 * status, which drives a status-wise query. Callers set AccountingCompanyId and SelectedCountType,
 * and optionally SelectedPOStatus, before a page is requested. Both queries return the same record
 * type, and the results are mapped to view models the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtOrderDetailsCollection : BaseScrollCollection<LeavingMGMTPODetailsStatusWiseViewModel>
    {
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// Selects which query GetItems runs; it is only read there, so a change takes effect on
        /// the next fetch.
        /// </summary>
        private Enumerations.LeavingMgmtCountType _selectedCountType;
        public Enumerations.LeavingMgmtCountType SelectedCountType
        {
            get
            {
                return _selectedCountType;
            }
            set
            {
                Set(() => SelectedCountType, ref _selectedCountType, value);
            }
        }

        /// <summary>
        /// GetItems writes this for the four mapped count types, so its value reflects the last
        /// fetch as well as any value a caller assigned.
        /// </summary>
        private PurchaseOrderStatus? _selectedPOStatus;
        public PurchaseOrderStatus? SelectedPOStatus
        {
            get
            {
                return _selectedPOStatus;
            }
            set
            {
                Set(() => SelectedPOStatus, ref _selectedPOStatus, value);
            }
        }


        protected override async Task<ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<LeavingMGMTPODetailsStatusWise>> result = null;
            // AutoPage is set on every fetch, and the busy counter is raised before the query is
            // chosen.
            AutoPage = true;
            AddIsBusy();
            try
            {
                if(SelectedCountType == Enumerations.LeavingMgmtCountType.POwithOpenAccr)
                {
                    CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest> dataRequest = new CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest>(request, new GetLeavingMGMTPOOpenAccrualDetailsPagedRequest
                    {
                        CoyId = AccountingCompanyId
                    });
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTPOOpenAccrualDetailsPaged(dataRequest, token);
                }
                else
                {
                    // For example, POwithSW sets the status to Submitedtoaccounts before the
                    // status-wise query runs. A count type outside these four leaves
                    // SelectedPOStatus unchanged, so whatever status was set earlier is reused.
                    switch (SelectedCountType)
                    {
                        case Enumerations.LeavingMgmtCountType.POwithDW:
                            SelectedPOStatus = PurchaseOrderStatus.Dissaprovedwithreason;
                            break;
                        case Enumerations.LeavingMgmtCountType.POwithSW:
                            SelectedPOStatus = PurchaseOrderStatus.Submitedtoaccounts;
                            break;
                        case Enumerations.LeavingMgmtCountType.POwithPF:
                            SelectedPOStatus = PurchaseOrderStatus.Floated;
                            break;
                        case Enumerations.LeavingMgmtCountType.POwithOX:
                            SelectedPOStatus = PurchaseOrderStatus.Submitedtooffice;
                            break;
                    }

                    // When no status is known, no service call is made and result stays null,
                    // which gives an empty page.
                    if(SelectedPOStatus.HasValue)
                    {
                        CorePagedRequest<GetLeavingMGMTPOStatusWiseDetailsPagedRequest> dataRequest = new CorePagedRequest<GetLeavingMGMTPOStatusWiseDetailsPagedRequest>(request, new GetLeavingMGMTPOStatusWiseDetailsPagedRequest
                        {
                            CoyId = AccountingCompanyId,
                            OrderStatus= SelectedPOStatus.Value
                        });
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTPOStatusWiseDetailsPaged(dataRequest, token);
                    }
                }
                
            }
            catch (System.OperationCanceledException) { }
            // A cancellation is swallowed above and reaches this line with result null; any other
            // exception leaves the method before this line.
            RemoveIsBusy();
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new LeavingMGMTPODetailsStatusWiseViewModel(x, NavigationContext)).ToList();
                // Paging figures come from the service response of whichever query ran.
                return new ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                return ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>.EmptyResult();
            }
        }

        public LeavingMgmtOrderDetailsCollection() : base(false)
        {
        }
    }
}
