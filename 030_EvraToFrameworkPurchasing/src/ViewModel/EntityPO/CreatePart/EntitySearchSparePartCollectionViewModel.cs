/*
 * Backs the part picker with a paged list of inventory search results. SearchCommand refreshes the
 * list, which calls GetItems with the base page request combined with the Request filters. The
 * server is queried only when a part name or maker reference has text. Selection changes are
 * passed to the owning view model through RaiseParentCommandChanges before the base handling runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreatePart
{
    public class EntitySearchSparePartCollectionViewModel : BaseScrollCollection<EntityInventoryResponseViewModel>
    {
        private EntityInventoryRequestViewModel _request;

        public EntityInventoryRequestViewModel Request
        {
            get { return _request; }
            set { Set(() => Request, ref _request, value); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        /// <summary>
        /// Hook set by the owning view model and cleared in Cleanup; it is called on each selection
        /// change.
        /// </summary>
        public Action RaiseParentCommandChanges;

        public EntitySearchSparePartCollectionViewModel() : base(false)
        {
            base.AutoPage = true;

            Request = new EntityInventoryRequestViewModel(this.NavigationContext);
            // Filter edits requery SearchCommand so it enables once either field has text.
            Request.PropertyChanged += Request_PropertyChanged;
        }

        private void Request_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Wraps the page info and the filter entity in one CorePagedRequest. Empty filters,
        /// cancellation or a response with no rows all give EmptyResult; otherwise rows are wrapped
        /// and the paging figures are copied from the response.
        /// </summary>
        protected override async Task<ScrollResult<List<EntityInventoryResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            PagedResponse<List<Contracts.Custom.EntityPurchasing.EntityInventoryResponse>> result = null;
            this.AddIsBusy();
            try
            {
                if (Request != null && (!string.IsNullOrWhiteSpace(Request.PartName) || !string.IsNullOrWhiteSpace(Request.MakerReferenceNumber)))
                {
                    CorePagedRequest<Contracts.Custom.EntityPurchasing.EntityInventoryRequest> corePagedRequest =
                                                      new CorePagedRequest<Contracts.Custom.EntityPurchasing.EntityInventoryRequest>(request, Request.Entity);
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.SearchEntitySparePartDetail(corePagedRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
            if (result != null && result.Result != null && result.Result.Any())
            {
                List<EntityInventoryResponseViewModel> partList = result.Result.Select
                                                                (x => new EntityInventoryResponseViewModel(x, this.NavigationContext))
                                                                .ToList();
                return new ScrollResult<List<EntityInventoryResponseViewModel>>(partList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<EntityInventoryResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
            base.OnSelectedItemChanged();
        }

        private void Search()
        {
            this.Refresh();
        }

        /// <summary>
        /// Same test as in GetItems, so the command is enabled exactly when a search would reach
        /// the server.
        /// </summary>
        private bool CanSearch()
        {
            return Request != null && (!string.IsNullOrWhiteSpace(Request.MakerReferenceNumber) || !string.IsNullOrWhiteSpace(Request.PartName));
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            RaiseParentCommandChanges = null;
            base.Cleanup();
        }
    }
}
