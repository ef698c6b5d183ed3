/*
 * Defines three collection view models for fund request and fixed asset screens. The project and
 * subclass collections page data from the accounts service. Each lazily creates a filter request,
 * sends it with the base paging request, and wraps every result row in a row view model. A
 * cancelled call or an empty reply yields an empty page. A selection change calls back an action
 * supplied by the owner. The editable NOI collection stamps each loaded row with FrmId and
 * recalculates totals through an owner callback whenever a row changes. It rejects duplicate
 * descriptions, and deleted rows that carry a VeiId go into RemovedItems instead of being dropped.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class FixedAssetProjectCollectionViewModel : BaseScrollCollection<FixedAssetProjectCodeResponseViewModel>
    {
        /// <summary>
        /// Supplied by the owner and invoked on every selection change, so the owner can
        /// re-evaluate its own commands.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Filter sent with each page request. SetFixedAssetProjectRequest replaces it, and
        /// GetItems creates an empty one if none was set.
        /// </summary>
        FixedAssetProjectCodeRequest _fixedAssetRequest;
        private bool _isVessel;

        public bool IsVessel {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        public FixedAssetProjectCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context, false)
        {
            AutoPage = true;
            _raiseCommandChanges = raiseCommandChanges;
        }

        protected override async Task<ScrollResult<List<FixedAssetProjectCodeResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Lazy creation covers both first use and use after Cleanup has nulled the request.
            if (_fixedAssetRequest == null) {
                _fixedAssetRequest = new FixedAssetProjectCodeRequest();
            }

            PagedResponse<List<FixedAssetProjectCodeResponse>> fixedAssetProjects = null;
            
            try
            {
                // IsVessel is copied onto the request on every fetch. It overrides any IsForVessel
                // value in a request given to SetFixedAssetProjectRequest and changes that same
                // object.
                _fixedAssetRequest.IsForVessel = this.IsVessel;
                // The filter and the base paging request are combined into one CorePagedRequest.
                // The token lets a newer load or a dispose cancel this call.
                fixedAssetProjects = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetProjectCode(new Framework.Common.Model.Common.CorePagedRequest<FixedAssetProjectCodeRequest>(request, _fixedAssetRequest), token);
            }
            catch (OperationCanceledException)
            {
            }

            // When the call was cancelled, fixedAssetProjects is still null, so control reaches
            // EmptyResult instead of an exception. A null or empty Result also ends there. Other
            // exceptions are not caught.
            if (fixedAssetProjects != null && fixedAssetProjects.Result != null && fixedAssetProjects.Result.Any())
            {
                var fixedAssetProjectList = fixedAssetProjects.Result.Select(x => new FixedAssetProjectCodeResponseViewModel(x, NavigationContext)).ToList();

                // Page count, record total, page size and page number are taken as the service
                // reports them, not recounted from the list.
                return new ScrollResult<List<FixedAssetProjectCodeResponseViewModel>>(fixedAssetProjectList,
                    fixedAssetProjects.TotalPages, fixedAssetProjects.TotalRecords, fixedAssetProjects.PageSize, fixedAssetProjects.PageNumber);
            }

            return ScrollResult<List<FixedAssetProjectCodeResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The owner's callback runs before the base handling of the selection change.
            _raiseCommandChanges?.Invoke();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Only stores the request, and it is used from the next GetItems call. No reload is
        /// started here.
        /// </summary>
        public void SetFixedAssetProjectRequest(FixedAssetProjectCodeRequest request)
        {
            _fixedAssetRequest = request;
        }

        public override void Cleanup()
        {
            // Dropping the callback means later selection changes no longer reach the owner.
            _fixedAssetRequest = null;
            _raiseCommandChanges = null;
            base.Cleanup();
        }
    }
    /// <summary>
    /// Same paging pattern as the project collection, but the filter is sent unchanged, with no
    /// vessel flag applied.
    /// </summary>
    public class FixedAssetSubclassCollectionViewModel : BaseScrollCollection<FixedAssetSubclassResponseViewModel>
    {
        private Action _raiseCommandChanges;
        FixedAssetSubclassRequest _fixedAssetRequest;


        public FixedAssetSubclassCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context, false)
        {
            AutoPage = true;
            _raiseCommandChanges = raiseCommandChanges;
        }

        protected override async Task<ScrollResult<List<FixedAssetSubclassResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_fixedAssetRequest == null) {
                _fixedAssetRequest = new FixedAssetSubclassRequest();
            }
            PagedResponse<List<FixedAssetSubclassResponse>> fixedAssetSubclass = null;
            try
            {
                fixedAssetSubclass = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetSubclassListPaged(new Framework.Common.Model.Common.CorePagedRequest<FixedAssetSubclassRequest>(request, _fixedAssetRequest), token);
            }
            catch (OperationCanceledException)
            {
            }

            // A cancelled, null or empty reply returns an empty page.
            if (fixedAssetSubclass != null && fixedAssetSubclass.Result != null && fixedAssetSubclass.Result.Any())
            {
                var fixedAssetSubclassList = fixedAssetSubclass.Result.Select(x => new FixedAssetSubclassResponseViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<FixedAssetSubclassResponseViewModel>>(fixedAssetSubclassList,
                    fixedAssetSubclass.TotalPages, fixedAssetSubclass.TotalRecords, fixedAssetSubclass.PageSize, fixedAssetSubclass.PageNumber);
            }

            return ScrollResult<List<FixedAssetSubclassResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            _raiseCommandChanges?.Invoke();
            base.OnSelectedItemChanged();
        }

        public void SetFixedAssetSubclassRequest(FixedAssetSubclassRequest request)
        {
            // Takes effect on the next page fetch. This method does not start a reload.
            _fixedAssetRequest = request;
        }

        public override void Cleanup()
        {
            _fixedAssetRequest = null;
            _raiseCommandChanges = null;
            base.Cleanup();
        }
    }

    public class FRExtraOrdDetailsCollectionViewModel : BaseEditableCollection<FundReqNOIDetailsViewModel>
    {
        /// <summary>
        /// Deleted rows that already had a VeiId, flagged IsDeleted and kept here after leaving
        /// Items. Cleanup sets this field to null.
        /// </summary>
        public List<FundReqNOIDetailsViewModel> RemovedItems = new List<FundReqNOIDetailsViewModel>();
        /// <summary>
        /// Owner callback that recomputes totals. It runs after any row property change and after
        /// each delete.
        /// </summary>
        private Action _calculateTotal;
        /// <summary>
        /// Source of the FrmId stamped on rows. It may be null, in which case rows keep their own
        /// FrmId.
        /// </summary>
        private FundRequestPeriodDetails _vesselDetails;

        public FRExtraOrdDetailsCollectionViewModel(INavigationContext navigationContext, Action calculateTotal, FundRequestPeriodDetails vesselDetails) : base(navigationContext)
        {
            this._calculateTotal = calculateTotal;
            this._vesselDetails = vesselDetails;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
        }

        // UpdateItem: is called for every item in the collection when the collection is refreshed from the server.
        // Here:
        // 1. Add the vessel details' FrmId to the NOI item
        // 2. Add event "PropertyChanged" to calculate total when any property is changed within item.
        // 3. Validate the item
        protected override void UpdateItem(FundReqNOIDetailsViewModel item)
        {
            if (item != null)
            {
                if (_vesselDetails != null)
                {
                    item.FrmId = this._vesselDetails.FrmId;
                }

                // Every property change on the row triggers a total recalculation in the owner.
                item.PropertyChanged += (s, e) => {
                    _calculateTotal?.Invoke();
                };
                // The result of Validate is not used here.
                item.Validate();
            }
        }

        // Called to add new item to the collection.
        public override object Create()
        {
            FundReqNOIDetailsViewModel item = new FundReqNOIDetailsViewModel(NavigationContext);
            return item;
        }

        // 1. If the item pass the validation restriction then it will check if the item is duplicated or not.
        // 2. If the item already added then show an error.
        protected override bool ValidateItem(FundReqNOIDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // The comparison trims both descriptions and ignores case, so "Fuel " and "fuel"
                // match. The threshold is more than one match, so a row that matches only itself
                // passes.
                var isAlreadyAdded = Items.Count(c => string.Compare(c.Description.Trim(), item.Description.Trim(), true) == 0) > 1;
                if (isAlreadyAdded)
                {
                    // The error is shown on the UI and the edit is rejected by returning false.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Item already added.");
                    return false;
                }
                else return true;
            }
            else
            {
                return false;
            }
        }

        // Called when editing of the item is cancelled.
        protected override void Cancel(FundReqNOIDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // Clears the dirty state and cleans up the row before the base class undoes the edit.
            item.RemoveIsDirty();
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        // Called when raising command changes.
        // Here: Raise the delete command change.
        protected override void RaiseCommandChanges()
        {
            // The delete command's CanExecute depends on IsBusy and IsInEditMode, so it is
            // refreshed together with the base commands.
            _deleteExItemCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region Delete Command
        private RelayCommand<FundReqNOIDetailsViewModel> _deleteExItemCommand;
        public RelayCommand<FundReqNOIDetailsViewModel> DeleteExItemCommand
        {
            get
            {
                // Created on first access. Cleanup nulls it, so a later access builds a new
                // command.
                return _deleteExItemCommand ?? (_deleteExItemCommand = new RelayCommand<FundReqNOIDetailsViewModel>(DeleteExItem, CanDeleteExItem));
            }
        }

        private void DeleteExItem(FundReqNOIDetailsViewModel item)
        {
            DialogParameters param = new DialogParameters
            {
                Content = GetDeleteConfirmationMessage(),
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // The row is removed only when the dialog closes with true. Any other result
                    // leaves it in place.
                    if (Equals(value, true))
                    {
                        // While busy, CanDeleteExItem returns false, which blocks a second delete
                        // during removal.
                        AddIsBusy();
                        DeleteExItemFromList(item);
                        RemoveIsBusy();
                    }
                }
            };

            VMService.DialogService.Confirm(param);
        }

        private void DeleteExItemFromList(FundReqNOIDetailsViewModel item)
        {
            // Rows without a VeiId are only removed. Rows with one are also flagged IsDeleted and
            // kept in RemovedItems.
            if (!string.IsNullOrWhiteSpace(item.VeiId))
            {
                item.IsDeleted = true;
                RemovedItems.Add(item);
            }

            Remove(item);
            // Totals are recalculated after removal so the removed row no longer counts.
            _calculateTotal?.Invoke();
        }

        private bool CanDeleteExItem(FundReqNOIDetailsViewModel item) => !IsBusy && !IsInEditMode;
        #endregion

        public override void Cleanup()
        {
            _deleteExItemCommand = null;

            if (RemovedItems != null)
            {
                // Removed rows are no longer in Items, so they are cleaned up here.
                foreach (var item in RemovedItems)
                {
                    item.Cleanup();
                }

                RemovedItems.Clear();
                RemovedItems = null;
            }
            _vesselDetails = null;
            _calculateTotal = null;
            base.Cleanup();
        }
    }
    
}
