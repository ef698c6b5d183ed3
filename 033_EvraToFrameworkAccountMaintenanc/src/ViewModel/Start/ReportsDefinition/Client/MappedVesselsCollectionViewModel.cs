/*
 * Holds the vessels already mapped to the report definitions, loaded page by page through
 * GetReportDefCoys using a shared RDCoyRequest, and accepts items dropped onto it. MapItems adds
 * items not yet present by CoyId, then hands the whole incoming selection to TransferItemsAction
 * so the paired list can remove them. Selection changes and drops call back into the owning dialog
 * through OnSelectedItemsChange and the label callback passed to the constructor. Cleanup clears
 * these callbacks.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class MappedVesselsCollectionViewModel : BaseScrollCollection<RDCoyDetailWrapper>, IDropTarget
    {
        #region VariableDecleration
        /// <summary>
        /// Set by the owning dialog to the other list's UnMapselectedItems.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;

        public Action OnSelectedItemsChange;

        /// <summary>
        /// Callback supplied by the owner to recompute its drop-hint label after a drop.
        /// </summary>
        private Action _raiseNoItemFoundLabelChanges;


        private RDCoyRequest _searchRequest;
        #endregion

        #region public properties

        public RDCoyRequest SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }
        #endregion properties

        public MappedVesselsCollectionViewModel(INavigationContext navigationContext, RDCoyRequest rDCoyRequest, Action raiseNoItemFoundLabelChanges = null) : base(navigationContext)
        {
            AutoPage = true;
            SearchRequest = new RDCoyRequest();
            // The request passed in replaces the empty one; a null request leaves SearchRequest
            // null, and GetItems then returns an empty result.
            SearchRequest = rDCoyRequest;
            _raiseNoItemFoundLabelChanges = raiseNoItemFoundLabelChanges;
        }

        /// <summary>
        /// Only RdCoyDetailWrapper elements are removed; anything else in the sequence is ignored.
        /// </summary>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var toRemove = selectedItems
                             .OfType<RDCoyDetailWrapper>().ToList();
            RemoveRange(toRemove);
        }
        /// <summary>
        /// Elements that are not RDCoyDetailWrapper instances are dropped before mapping.
        /// </summary>
        public void MapItems(IEnumerable selectedItems)
        {
            var fleetMr = selectedItems
                            .OfType<RDCoyDetailWrapper>().ToList();
            foreach (var item in fleetMr)
            {
                // Duplicates are matched by CoyId: mapping CoyIds 5 and 7 when 5 is already
                // present adds only 7, and only 7 is marked dirty.
                var containItem = Items.Any(x => x.Entity.CoyId == item.Entity.CoyId);
                if (!containItem)
                {
                    item.AddIsDirty();
                    Add(item);
                }
            }

            // The full original selection is passed on, including items skipped as duplicates, so
            // the paired list removes all of them.
            if (TransferItemsAction != null)
            {
                TransferItemsAction(selectedItems);
            }
            AddIsDirty();
            OnSelectedItemsChange?.Invoke();
        }

        private void RaiseNoItemFoundLabelChanges()
        {
            _raiseNoItemFoundLabelChanges?.Invoke();
        }

        /// <summary>
        /// Every drop is accepted; filtering happens in MapItems.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        /// <summary>
        /// Only dragged elements that are themselves RDCoyDetailWrapper get mapped; the label is
        /// refreshed afterwards.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            MapItems(data);
            RaiseNoItemFoundLabelChanges();
        }

        /// <summary>
        /// Returns an empty page unless there is at least one RdhId and a chart id; a null service
        /// result or a cancelled call also yields an empty page.
        /// </summary>
        protected override async Task<ScrollResult<List<RDCoyDetailWrapper>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            if (SearchRequest != null && SearchRequest.RdhIds != null && SearchRequest.RdhIds.Any()
                        && SearchRequest.ChhId != null)
            {
                try
                {
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetReportDefCoys(new CorePagedRequest<RDCoyRequest>(pageRequest, SearchRequest), token);
                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(item => new RDCoyDetailWrapper(item, NavigationContext)).ToList();
                        return new ScrollResult<List<RDCoyDetailWrapper>>(vms.ToList(),
                          data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
            return ScrollResult<List<RDCoyDetailWrapper>>.EmptyResult();
        }

        /// <summary>
        /// The owner is notified before the base handling runs.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<RDCoyDetailWrapper> selectedItems)
        {
            OnSelectedItemsChange?.Invoke();
            base.SelectedItemsChanged(selectedItems);
        }

        /// <summary>
        /// Clearing the callbacks stops this collection from calling back into the dialog after
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            TransferItemsAction = null;
            OnSelectedItemsChange = null;
            _raiseNoItemFoundLabelChanges = null;
            base.Cleanup();
        }

    }
}
