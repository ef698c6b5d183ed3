/*
 * Provides an auto-paging scroll collection of generic component search results for one component
 * and system area. RefreshList creates the search request on first use, sets its PtrId and
 * SystemAreaId, and refreshes. GetItems then calls the library search service with that request
 * and the page, drops the component itself from the page, and wraps the remaining results in view
 * models with the service's paging figures. Until RefreshList has run, or after Cleanup, the
 * request is null and every page comes back empty.
 */
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    public class ChildComponentScrollCollection : Common.ViewModel.BaseScrollCollection<GenericComponentSearchResponseViewModel>
    {
        GenericComponentSearchRequest _request;
        string _componentId;

        public ChildComponentScrollCollection(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
        }

        /// <summary>
        /// The design-time constructor uses the design context and leaves AutoPage unset.
        /// </summary>
        public ChildComponentScrollCollection() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }

        protected override async Task<Common.ViewModel.ScrollResult<List<GenericComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (this._request != null)
            {
                AddIsBusy();

                EvraTo.DataServices.Shared.PagedResponse<List<GenericComponentSearchResponse>> result = null;

                try
                {
                    result = await VMService.DataService.PMSLibraryService.SearchGenericComponents(_request, request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Runs before mapping, so the component's own entry never becomes an item. Only
                // its first occurrence on the page is removed. The paging figures are still passed
                // on as the service returned them.
                RemoveParentComponent(result != null ? result.Result : null);

                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new GenericComponentSearchResponseViewModel(x, NavigationContext)).ToList();
                    return new Common.ViewModel.ScrollResult<List<GenericComponentSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            // Reached when there is no request yet, when the call was canceled, or when the
            // service returned no result list.
            return ScrollResult<List<GenericComponentSearchResponseViewModel>>.EmptyResult();
        }

        private void RemoveParentComponent(List<GenericComponentSearchResponse> result)
        {
            if(result != null)
            {
                if(!String.IsNullOrWhiteSpace(_componentId) && result.Any(r => r.PtrId == _componentId))
                {
                    var parent = result.FirstOrDefault(r => r.PtrId == _componentId);
                    result.Remove(parent);
                }
            }
        }

        /// <summary>
        /// _componentId is set before Refresh so that RemoveParentComponent filters the new
        /// component. The same request object is reused and overwritten on each call.
        /// </summary>
        public void RefreshList(string componentId, string systemAreaId)
        {
            _componentId = componentId;
            InitialiseRequest();

            //the search request needs to be updated before refresh
            if (this._request != null)
            {
                this._request.PtrId = componentId;
                this._request.SystemAreaId = systemAreaId;
            }

            Refresh();
        }

        private void InitialiseRequest()
        {
            if(this._request == null)
            {
                this._request = new GenericComponentSearchRequest();
            }
        }

        /// <summary>
        /// After this, GetItems returns empty pages until RefreshList builds a new request.
        /// </summary>
        public override void Cleanup()
        {
            if(_request != null)
            {
                this._request = null;
            }
            base.Cleanup();
        }
    }
}
