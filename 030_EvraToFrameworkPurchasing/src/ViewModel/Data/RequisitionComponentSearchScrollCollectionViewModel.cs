/*
 * Pages component search results for a requisition. GetItems sends SearchCompomponent together
 * with the page request to the procurement API and wraps each returned component in a view model
 * bound to this collection's NavigationContext. Selection changes are forwarded to the
 * OnSelectionChanged callback that the owner assigns. The parameterless constructor uses a design
 * context and, in design mode only, seeds one sample item. Cleanup clears the callback and the
 * search criteria before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class RequisitionComponentSearchScrollCollectionViewModel : BaseScrollCollection<ComponentSearchResponseViewModel>
    {
        /// <summary>
        /// Called on every selected-item change; a null value means no listener, which
        /// OnSelectedItemChanged checks before invoking it.
        /// </summary>
        public Action OnSelectionChanged;
        private ComponentSearchRequest _searchCompomponent;
        public ComponentSearchRequest SearchCompomponent
        {
            get { return _searchCompomponent; }
            set
            {
                Set(() => SearchCompomponent, ref _searchCompomponent, value);
            }
        }

        public RequisitionComponentSearchScrollCollectionViewModel(INavigationContext context)
            : base(context,false)
        {

        }

        public RequisitionComponentSearchScrollCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            // Sample data is added only inside a designer, so at runtime this overload leaves
            // Items empty.
            if (IsInDesignMode)
            {
                AutoPage = true;
                Items.Add(new ComponentSearchResponseViewModel(new ComponentSearchResponse
                {
                    ComponentId = "APHO00002955",
                    ComponentName = "Main Generator",
                    ComponentClassCode = "ABS",
                    ComponentPosition = "pst1",
                    MakerName = "Sample Engineering Co",
                    InventoryPlateSheetNumber = "HG98679879",
                    SerialNo = "CompSerNo",
                    SystemAreaId = "PAX005",
                    Model = "XL",
                    IsCritical=true
                }, NavigationContext.DesignContext()));
            }
        }
        protected override async Task<ScrollResult<List<ComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without search criteria no request is sent and an empty page is returned.
            if (SearchCompomponent != null)
            {
                PagedResponse<List<ComponentSearchResponse>> result = null;
                try
                {
                    // The page request travels as a separate argument here, so the criteria object
                    // itself is not modified between pages.
                    result = await VMService.DataService.ProcurementServiceAPI.GetComponentsForOrder(SearchCompomponent, request, token);
                }
                catch (OperationCanceledException) { }
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new ComponentSearchResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<ComponentSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<ComponentSearchResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        public override void Cleanup()
        {
            if (OnSelectionChanged != null)
            {
                // Clearing the callback means a selection change after cleanup no longer reaches
                // the owner.
                OnSelectionChanged = null;
            }
            if (_searchCompomponent != null)
            {
                _searchCompomponent = null;
            }
            base.Cleanup();
        }
    }
}
