/*
 * Pages part cost history search results into a scrolling list, filtered by maker's reference,
 * port and a from-date. The constructor sets the filters and calls Refresh. The base scroll
 * collection then calls GetItems for each page, which copies only the non-blank filters into a
 * GlobalPartSearchRequest, pairs it with the page request and asks the purchasing data service for
 * that page. Each returned record is wrapped in a detail view model inside a scroll item. The
 * search command just refreshes; the reset command clears the filters without refreshing, so the
 * old results stay until the next search.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PartCostHistory
{
    public class PartCostHistoryCollectionViewModel : BaseScrollCollection<BaseScrollItem<PartCostHistoryDetailViewModel>>
    {
        private string _makersReference;
        public string MakersReference
        {
            get => _makersReference;
            set => Set(() => MakersReference, ref _makersReference, value);
        }

        /// <summary>
        /// When false, ResetFilter leaves MakersReference alone, so a reference supplied by the
        /// caller survives a reset.
        /// </summary>
        private bool _isMakersReferenceEditable;
        public bool IsMakersReferenceEditable
        {
            get => _isMakersReferenceEditable;
            set => Set(() => IsMakersReferenceEditable, ref _isMakersReferenceEditable, value);
        }

        private PortLookupControlViewModel _portLookupControl;
        public PortLookupControlViewModel PortLookupControl
        {
            get => _portLookupControl;
            set => Set(() => PortLookupControl, ref _portLookupControl, value);
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        #region Constructor
        /// <summary>
        /// The port lookup is built from the caller's port before Refresh, so the first page is
        /// already filtered by that port; FromDate is not set here, so the first query has no date
        /// limit.
        /// </summary>
        public PartCostHistoryCollectionViewModel(Common.Services.INavigationContext navigationContext,
            string makersReference, bool isMakersRefenceEditable, PortLookupWrapper selectedPort)
            : base(navigationContext, false)
        {
            MakersReference = makersReference;
            IsMakersReferenceEditable = isMakersRefenceEditable;
            PortLookupControl = new PortLookupControlViewModel(NavigationContext, selectedPort);
            Refresh();
        }

        /// <summary>
        /// Design-time constructor: sample filters are filled and loaded only when IsInDesignMode
        /// is true; otherwise the filters keep their defaults and nothing is fetched.
        /// </summary>
        public PartCostHistoryCollectionViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
                MakersReference = "EP 305";
                IsMakersReferenceEditable = false;
                PortLookupControl = new PortLookupControlViewModel(NavigationContext);
                PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail { PortName = "Mumbai", PortIdentifier = "123" });
                FromDate = DateTime.Now;
                Refresh();
            }
        }
        #endregion

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        private RelayCommand _resetSearchFilter;
        public RelayCommand ResetSearchFilter => _resetSearchFilter ?? (_resetSearchFilter = new RelayCommand(ResetFilter));

        #region private method
        private void Search()
        {
            Refresh();
        }

        /// <summary>
        /// Clears the filters but does not call Refresh, so the list keeps showing the previous
        /// results until Search runs. The port is cleared through the lookup's Clear and also by
        /// nulling SelectedItem.
        /// </summary>
        private void ResetFilter()
        {
            if (IsMakersReferenceEditable)
            {
                MakersReference = "";
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Clear();
                PortLookupControl.SelectedItem = null;
            }
            FromDate = null;
        }

        /// <summary>
        /// Builds the request from whichever filters are set. For example, a MakersReference of "
        /// " is whitespace, so it is left out; a port whose identifier is empty is left out too; a
        /// null FromDate sends no date.
        /// </summary>
        protected async override Task<ScrollResult<List<BaseScrollItem<PartCostHistoryDetailViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            GlobalPartSearchRequest partRequest = new GlobalPartSearchRequest();
            if (!string.IsNullOrWhiteSpace(MakersReference))
            {
                partRequest.MakersReference = MakersReference;
            }
            // Each level of the port chain is checked, so a missing lookup, selection, entity or
            // blank identifier simply drops the port filter instead of throwing.
            if (PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier))
            {
                partRequest.PortId = PortLookupControl.SelectedItem.Entity.PortIdentifier;
            }
            if (FromDate.HasValue)
            {
                partRequest.FromDate = FromDate.Value;
            }
            

            var corePagedRequest = new Common.Model.Common.CorePagedRequest<GlobalPartSearchRequest>(pageRequest, partRequest);
            // The scroll load's cancellation token is passed on, so a cancelled page load can stop
            // the service call.
            var partCostHistory = await VMService.DataService.PurchasingDataserviceAPI.GlobalPartSearchPaged(corePagedRequest, token);

            // A null response, a null Result or an empty Result all give EmptyResult, so the
            // service's paging numbers are used only when at least one record came back.
            if (partCostHistory != null && partCostHistory.Result != null && partCostHistory.Result.Any())
            {
                var partCost = partCostHistory.Result.Select(x => new BaseScrollItem<PartCostHistoryDetailViewModel>(new PartCostHistoryDetailViewModel(x, NavigationContext))).ToList();
                return new ScrollResult<List<BaseScrollItem<PartCostHistoryDetailViewModel>>>(partCost, partCostHistory.TotalPages, partCostHistory.TotalRecords, partCostHistory.PageSize, partCostHistory.PageNumber);
            }

            return ScrollResult<List<BaseScrollItem<PartCostHistoryDetailViewModel>>>.EmptyResult();
        }
        #endregion
        /// <summary>
        /// The commands are dropped so their getters would build new ones, and the port lookup is
        /// cleaned up and released before the base collection cleans up.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }
            if (_resetSearchFilter != null)
            {
                _resetSearchFilter = null;
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
            base.Cleanup();
        }
    }

    
}
