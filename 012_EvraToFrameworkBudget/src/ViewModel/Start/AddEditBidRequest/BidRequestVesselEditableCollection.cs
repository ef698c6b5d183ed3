/*
 * Holds the vessel view models of a bid request in an editable collection and keeps the parent's
 * commands in step. The parent passes a callback that is run before the base command refresh
 * whenever commands are re-raised, including after a removal. Removing items cleans each one up
 * first. Validating an item forces it dirty before checking it, and the collection only validates
 * while it holds at least one item.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.BidRequestMainTypes;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest
{
    public class BidRequestVesselEditableCollection : BaseEditableCollection<BudgetBidRequestVesselViewModel>
    {
        /// <summary>
        /// Parent callback invoked from `RaiseCommandChanges`. It is nulled by `Cleanup`, after
        /// which only the base refresh runs.
        /// </summary>
        public Action _parentRaiseCommandChanges;
        public BidRequestVesselEditableCollection(EvraTo.Framework.Common.Services.INavigationContext navigationContext,  Action parentRaiseCommandChanges) : base(navigationContext)
        {
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
        }
        public BidRequestVesselEditableCollection(EvraTo.Framework.Common.Services.INavigationContext navigationContext, Action parentRaiseCommandChanges, List<BudgetBidRequestVesselViewModel> budgetBidRequestVesselViewModel) : base(navigationContext)
        {
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            // Initial items are added only when the list is non-null and non-empty.
            if (budgetBidRequestVesselViewModel != null && budgetBidRequestVesselViewModel.Any())
            {
                AddRange(budgetBidRequestVesselViewModel);
            }
        }

        /// <summary>
        /// Does nothing. Items come only from the constructor, `Create`, or the base collection's
        /// own adding.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
        }
        protected override bool CanDelete()
        {
            // Delete is enabled by either a single selection or a non-empty multi-selection.
            return SelectedItem != null || (SelectedItems != null && SelectedItems.Any());
        }
        protected override void ExecuteDelete()
        {
            RemoveRange(SelectedItems);
        }
        public override void RemoveRange(IEnumerable<BudgetBidRequestVesselViewModel> list)
        {
            if (list != null && list.Any())
            {
                // Each removed item is cleaned up before the base removal. The list is copied with
                // `ToList` before iterating.
                list.ToList().ForEach(x => x.Cleanup());
            }
            base.RemoveRange(list);
            // Raised after the removal so the parent's commands see the reduced collection.
            RaiseCommandChanges();
        }
        public override object Create()
        {
            var budgetBidRequestVesselViewModel = new BudgetBidRequestVesselViewModel(NavigationContext, false);
            
            return budgetBidRequestVesselViewModel;
        }
         protected override bool ValidateItem(BudgetBidRequestVesselViewModel item, IDictionary<string, object> oldValues)
        {
            bool isValid = true;
            if (item != null)
            {

                // The item is marked dirty and start-dirty before `Validate`, so it is checked as
                // an edited row even if untouched.
                item.AddIsDirty();
                item.SetStartMarkDirty();
                isValid = item.Validate();
            }

            // A null item passes its own check, but the result is still false whenever the
            // collection is empty.
            return isValid && base.ValidateItem(item, oldValues) && Items.Any();
        }
        protected override void RaiseCommandChanges()
        {
            // The parent is notified before the base refresh.
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            _parentRaiseCommandChanges = null;
            base.Cleanup();
        }
    }

}
