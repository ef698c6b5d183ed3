/*
 * Keeps a paged, auto-scrolling list of wrapped company detail rows fetched through
 * GetUnMappedCoyRptDefPaged for the current SearchRequest, and accepts rows dropped onto it. Rows
 * arrive either through paging in GetItems or through MapItems, which Drop calls; MapItems skips
 * rows whose CoyId is already listed and marks added rows dirty. It then hands the whole original
 * selection to TransferItemsAction and raises OnSelectedItemsChange. The owner talks to this list
 * only through these callbacks, which Cleanup clears before the base cleanup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class AvailbleVesselCollectionViewModel : BaseScrollCollection<RDCoyDetailWrapper>, IDropTarget
    {

        #region Private Members  
        private RDCoySerReq _reportSearchRequest;
        #endregion
        #region Public Actions

        /// <summary>
        /// Receives the original, unfiltered selection, including rows skipped as duplicates and
        /// any non-wrapper objects.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        #endregion

        #region Public Action
        public Action OnSelectedItemsChange;
        #endregion

        #region Public Method 
        private RDCoyRequest _searchRequest;
        public RDCoyRequest SearchRequest
        {
            get { return _searchRequest; }
            set { this.Set(() => SearchRequest, ref _searchRequest, value); }
        }

        private Action _raiseNoItemFoundLabelChanges;
        /// <summary>
        /// SearchRequest is assigned twice and the second value wins, so a null rDCoyRequest leaves
        /// SearchRequest null and GetItems then returns only empty results.
        /// </summary>
        public AvailbleVesselCollectionViewModel(INavigationContext navigationContext, RDCoyRequest rDCoyRequest, Action raiseNoItemFoundLabelChanges) : base(navigationContext)
        {
            this.AutoPage = true;
            SearchRequest = new RDCoyRequest();
            SearchRequest = rDCoyRequest;
            _raiseNoItemFoundLabelChanges = raiseNoItemFoundLabelChanges;
        }


        /// <summary>
        /// OfType keeps only RDCoyDetailWrapper objects, so anything else in the selection is
        /// ignored rather than causing a cast failure.
        /// </summary>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var localList = selectedItems.OfType<RDCoyDetailWrapper>().ToList();
            this.RemoveRange(localList);
        }

        public void MapItems(IEnumerable selectedItems)
        {
            var localList = selectedItems.OfType<RDCoyDetailWrapper>().ToList();

            foreach (var item in localList)
            {
                // Duplicates are detected by CoyId. For example, with CoyId 5 already listed and a
                // selection of 5 and 7, only 7 is added, while TransferItemsAction still receives
                // both. Listed rows with a null Entity never count as matches.
                var alreadyAdded = this.Items.Any(x => x.Entity != null && x.Entity.CoyId == item.Entity.CoyId);

                if (!alreadyAdded)
                {
                    item.AddIsDirty();

                    this.Add(item);
                }
            }

            if (TransferItemsAction != null)
            {
                TransferItemsAction(selectedItems);
            }
            // The collection's dirty flag is set even when every incoming row was a duplicate.
            base.AddIsDirty();

            if ((OnSelectedItemsChange != null))
            {
                OnSelectedItemsChange();
            }
        }

        private void RaiseNoItemFoundLabelChanges()
        {
            if (_raiseNoItemFoundLabelChanges != null)
            {
                _raiseNoItemFoundLabelChanges();
            }
        }

        public void SetRequestParameter(RDCoySerReq parameter)
        {
            _reportSearchRequest = parameter;
        }
        #endregion



        #region IDropTarget Implementation

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {           
            // MapItems filters the IDragData sequence to RDCoyDetailWrapper, so dropped data of
            // other types is not added but is still passed to TransferItemsAction.
            this.MapItems(data);
            RaiseNoItemFoundLabelChanges();
        }
        #endregion

        #region Override Methods
        protected override async Task<ScrollResult<List<RDCoyDetailWrapper>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            // The service is called only when RdhIds has at least one entry and ChhId and ChrType
            // are non-null. Otherwise the empty result is returned without a request.
            if (SearchRequest != null && SearchRequest.RdhIds != null && SearchRequest.RdhIds.Any() && SearchRequest.ChhId != null && SearchRequest.ChrType != null)
            {
                // A cancelled request is swallowed and falls through to the empty result, as does
                // a null response or a null Result. Other exceptions propagate to the caller.
                try
                {
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetUnMappedCoyRptDefPaged(new Common.Model.Common.CorePagedRequest<Common.Model.Finance.RDCoyRequest>(pageRequest, SearchRequest), token);

                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(item => new RDCoyDetailWrapper(item, NavigationContext)).ToList();

                        // Paging metadata is copied from the service response unchanged, so the
                        // base class pages according to the server's counts.
                        return new Common.ViewModel.ScrollResult<List<RDCoyDetailWrapper>>(
                            vms.ToList(),
                            data.TotalPages,
                            data.TotalRecords,
                            data.PageSize,
                            data.PageNumber);

                    }
                }
                catch (OperationCanceledException)
                {

                }
            }
            return Common.ViewModel.ScrollResult<List<RDCoyDetailWrapper>>.EmptyResult();
        }


        /// <summary>
        /// The owner's callback runs before the base class processes the new selection.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<RDCoyDetailWrapper> selectedItems)
        {
            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange();
            }

            base.SelectedItemsChanged(selectedItems);
        }


        /// <summary>
        /// Nulling the callbacks drops references to the owner, so later drops or selection changes
        /// invoke nothing.
        /// </summary>
        public override void Cleanup()
        {
            TransferItemsAction = null;
            OnSelectedItemsChange = null;
            _raiseNoItemFoundLabelChanges = null;
            base.Cleanup();
        }
        #endregion

    }
}
