/*
 * Holds a catalogue's suppliers for a scrolling list and accepts drag-and-drop of supplier rows.
 * The constructor flag decides what GetItems fetches. When it is set, GetItems fetches the
 * suppliers already mapped to the catalogue. Otherwise it searches supplier-type companies
 * filtered by SupplierName and CurrencyId and turns each hit into a detail stamped with this
 * catalogue's id. A drop passes through CanDrop and then Drop into AddData, which appends rows
 * whose CmpId is new, marks the collection dirty and hands the dropped set to RemoveAction, a hook
 * whose signature matches RemoveItems. Cleanup clears that hook.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueSupplierCollectionViewModel : BaseScrollCollection<CatalogueSupplierDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// This optional callback receives the whole dropped set, including items skipped as
        /// duplicates.
        /// </summary>
        public Action<IEnumerable> RemoveAction;
        private string _catalogueID;
        /// <summary>
        /// When true, GetItems uses the mapped-supplier query; when false, it uses the company
        /// search.
        /// </summary>
        private bool _getMappedSupplier;

        private string _supplierName;
        public string SupplierName
        {
            get { return _supplierName; }
            set
            {
                Set(() => SupplierName, ref _supplierName, value);
            }
        }

        private string _currencyId;
        public string CurrencyId
        {
            get { return _currencyId; }
            set
            {
                Set(() => CurrencyId, ref _currencyId, value);
            }
        }

        /// <summary>
        /// The flag defaults to true, so callers that omit it get the mapped suppliers.
        /// </summary>
        public CatalogueSupplierCollectionViewModel(INavigationContext context, string catalogueId, bool getMappedSuuplier = true) : base(context, false)
        {
            _catalogueID = catalogueId;
            _getMappedSupplier = getMappedSuuplier;
            AutoPage = true;
        }
        /// <summary>
        /// Only CatalogueSupplierDetailViewModel items are taken and duplicates are judged by CmpId
        /// against Items. For example, dropping rows with CmpId A and B when A is already listed
        /// adds only B. The collection is marked dirty even if nothing was added.
        /// </summary>
        private void AddData(IEnumerable selectedVessels)
        {
            if (selectedVessels is not null)
            {
                //if there is a filtered instance of this collection,
                //we need to check for duplicates in the actual data collection
                var check = selectedVessels.OfType<CatalogueSupplierDetailViewModel>().ToList();
                foreach (var item in check)
                {
                    if (!this.Items.Any(x => x.CmpId == item.CmpId))
                    {
                        this.Add(item);
                    }
                }
                AddIsDirty();

                //now remove any items which overlap with our filtered version
                if (RemoveAction != null)
                {
                    // The callback receives the original dropped set, not the filtered list.
                    RemoveAction(selectedVessels);
                }
            }
        }

        public void RemoveItems(IEnumerable data)
        {
            if(data is not null)
            {
                // Only elements of the detail view model type are removed, and input with none of
                // them leaves the collection unchanged.
                var model = data.OfType<CatalogueSupplierDetailViewModel>();                
                if (model is not null && model.Any()) { this.RemoveRange(model); }
            }
        }
        protected override async Task<ScrollResult<List<CatalogueSupplierDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_getMappedSupplier)
            {
                PagedResponse<List<CatalogueSupplierDetail>> result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetMappedSupplierByCatalogueId(
                      new CorePagedRequest<GetMappedSupplierByCatalogueIdRequest>(
                          request,
                             new GetMappedSupplierByCatalogueIdRequest()
                             {
                                 CatalogueId = _catalogueID
                             }
                      ),
                     token);

                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A swallowed failure, a null list or zero rows falls through to the empty result
                // at the end.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new CatalogueSupplierDetailViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<CatalogueSupplierDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            else
            {
                PagedResponse<List<CompanySearchResponse>> result = null;
                CompanySearchRequest filter = new CompanySearchRequest();
                // The search is limited to supplier companies, and a blank or whitespace-only name
                // or currency is sent as an empty string.
                filter.CompanyTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) };
                filter.CompanyName = !string.IsNullOrWhiteSpace(SupplierName) ? SupplierName : "";
                filter.CurrencyId = !string.IsNullOrWhiteSpace(CurrencyId) ? CurrencyId : "";
                filter.FetchSupplierAssessment = true;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.SearchCompaniesPaged(new Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.SearchCompaniesPagedRequest() { SearchRequest = filter, PageRequest = request }, token);

                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Only five fields of each new detail are filled: the current catalogue id
                    // plus the company id, name, rating and country taken from the search hit.
                    var data = result.Result.Select(x => new CatalogueSupplierDetailViewModel(new CatalogueSupplierDetail()
                    {
                        CatId = _catalogueID,
                        CmpId = x.CompanyId,
                        CompanyCmpName = x.CompanyName,
                        SupplierAssessmentAvRating = x.SupplierRating,
                        CompanyCntId = x.CountryId
                    }, NavigationContext)).ToList();
                    return new ScrollResult<List<CatalogueSupplierDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // This is reached when either branch returns no rows.
            return ScrollResult<List<CatalogueSupplierDetailViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Drops are refused while the collection is busy, for a null payload, and when the payload
        /// holds no supplier detail items.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if(data is not null)
            {
                var supplier = data.OfType<CatalogueSupplierDetailViewModel>();
                return !IsBusy
                    &&
                    supplier is not null 
                    &&
                    supplier.Any();
            }
            return false;   
        }

        public void Drop(IEnumerable<IDragData> data)
        {            
            // AddData filters by type again, so Drop does not depend on CanDrop having been called
            // first.
            AddData(data);
        }

        public override void Cleanup()
        {
            // The callback is released before the base cleanup so that this collection no longer
            // holds the delegate or its target.
            if (RemoveAction is not null)
            {
                RemoveAction = null;
            }
            base.Cleanup();
        }
    }
}
