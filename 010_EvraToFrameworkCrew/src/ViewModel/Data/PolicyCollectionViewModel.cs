/*
 * Holds a category-grouped list of crew policy items and keeps three selection levels in step:
 * each item's header selection, a group flag kept on the first item of each category, and a
 * collection-wide select-all flag. Items added through AddRange are rebuilt from their entities
 * and wired to callbacks. An item change rolls up to its group and to select-all, while a group or
 * select-all toggle pushes down to selectable items. As a drop target it pairs with a shared
 * collection: dropped policies are removed there and added here as clones. UpdateSharedCollection
 * must be called before any drop is accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PolicyCollectionViewModel : SpecialisedObservableCollection<CrewPolicyDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// The paired collection that dragged items come from. CanDrop refuses every drop while it
        /// is null, and Cleanup clears it.
        /// </summary>
        PolicyCollectionViewModel _sharedCollection;

        #region Events

        /// <summary>
        /// Raised after additions, drops, group toggles and select-all changes, so the owner can
        /// react to edits it did not make itself.
        /// </summary>
        public Action ExternalChanges;
        public Action OnSelectionChanged;

        #endregion Events

        public PolicyCollectionViewModel(INavigationContext context) : base(context) { }

        
        /// <summary>
        /// UpdateSelectAll writes this field directly so that recalculating the flag does not
        /// trigger the push-down in OnIsSelectAllChanged.
        /// </summary>
        private bool _isSelectAll;
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Set returns true only on a real change, so assigning the current value pushes
                // nothing down to groups or items.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        /// <summary>
        /// Stamped as IsMapped on every item added, and used by CanDrop to decide which items may
        /// come in.
        /// </summary>
        public bool IsMappedMode { get; set; }


        public override void AddRange(IEnumerable<CrewPolicyDetailViewModel> list)
        {
            List<CrewPolicyDetailViewModel> recievedList = null;
            if (list != null && list.Any())
            {
                recievedList = new List<CrewPolicyDetailViewModel>();
                // The incoming view model instances are not stored. Each one is replaced by a new
                // view model built from its Entity and wired to all three callbacks. Null or empty
                // input adds nothing.
                list.Select(x => x.Entity).ToList().ForEach(item =>
                    recievedList.Add(
                        new CrewPolicyDetailViewModel(item, NavigationContext)
                        {
                            IsMapped = IsMappedMode,
                            OnSelectionChanged = RaiseOnSelectionChanged,
                            OnGroupSelectionChanged = UpdateGroupHeaderSelection
                        }
                        )
                    );
            }

            if (recievedList != null && recievedList.Any())
            {
                base.AddRange(recievedList);
            }
        }

        public void AddPolicies(List<CrewPolicyDetail> newPolicies)
        {
            if (newPolicies != null && newPolicies.Any())
            {
                // The overridden AddRange rebuilds these from their entities, so the stored items
                // also receive OnGroupSelectionChanged.
                AddRange(newPolicies.Select(policy => 
                    new CrewPolicyDetailViewModel(policy, NavigationContext) 
                    { 
                        IsMapped = this.IsMappedMode, 
                        OnSelectionChanged = RaiseOnSelectionChanged 
                    }));
                // The collection is marked dirty and the owner is notified only when at least one
                // policy was given.
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        private void RaiseOnSelectionChanged(string policyCategoryId)
        {
            // The group flag is kept on the first item of the category and is true only when every
            // item in that category is header-selected. For example, three items with two selected
            // gives false.
            var groupViewModel = this.FirstOrDefault(x => x.PolicyCategoryId == policyCategoryId);
            if (groupViewModel != null)
            {
                groupViewModel.UpdateIsGroupSelectedInternally(
                    this.Where(x => x.PolicyCategoryId == policyCategoryId)
                    .All(x => x.IsHeaderSelected)
                    );
            }
            UpdateSelectAll();

            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        private void UpdateGroupHeaderSelection(string policyCategoryId, bool value)
        {
            // Items with CanSelect false keep their state, so after a group is switched on,
            // select-all can still come out false.
            this.Where(x => x.PolicyCategoryId == policyCategoryId && x.CanSelect)
                .ToList()
                .ForEach(x => x.UpdateIsHeaderSelectedInternally(value));

            UpdateSelectAll();
            RaiseExternalChanges();
        }

        public void UpdateSelectAll()
        {
            // An empty collection gives false, because All on an empty sequence would return true.
            // For example, four items with three selected gives false.
            _isSelectAll = this.Any() && this.All(x => x.IsHeaderSelected);
            RaisePropertyChanged(() => IsSelectAll);
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void OnIsSelectAllChanged()
        {
            if (this != null && this.Any())
            {
                // Only categories in which every item is selectable get their group flag set, on
                // the first item of each. Categories that hold any non-selectable item keep their
                // group state.
                this.GroupBy(policy => policy.PolicyCategoryId)
                    .Where(policyGrp => !policyGrp.Any(policy => !policy.CanSelect))
                    .SelectMany(policyGroup => new List<CrewPolicyDetailViewModel>() { policyGroup.First() })
                    .ToList().ForEach(item => item.UpdateIsGroupSelectedInternally(_isSelectAll));

                this.Where(policy => policy.CanSelect).ToList().ForEach(
                    policy => policy.UpdateIsHeaderSelectedInternally(_isSelectAll));
            }
            // Raised even when the collection is empty.
            RaiseExternalChanges();
        }

        public void UpdateSharedCollection(PolicyCollectionViewModel sharedCollection)
        {
            _sharedCollection = sharedCollection;
        }

        #region IDropTarget members
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // A mapped-mode collection accepts only unmapped items, and an unmapped one accepts
            // only mapped items. A single item of the wrong kind rejects the whole drop. Cast
            // throws if the data holds anything other than CrewPolicyDetailViewModel.
            return data != null && _sharedCollection != null &&
                (IsMappedMode ?
                !data.Cast<CrewPolicyDetailViewModel>().Any(policy => policy.IsMapped) :
                !data.Cast<CrewPolicyDetailViewModel>().Any(policy => !policy.IsMapped));
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Expects CanDrop to have approved the data, since _sharedCollection is used here
            // without a null check.
            var items = data.Cast<CrewPolicyDetailViewModel>().ToList();
            if (items != null && items.Any())
            {
                foreach (var item in items)
                {
                    _sharedCollection.Remove(item);
                }
                // Clones of the entities are added, so the new items are independent of the
                // dragged view models, which are cleaned up below.
                AddPolicies(items.Select(x => x.Entity.GetClone()).ToList());

                UpdateSelectAll();
                AddIsDirty();
                items.ForEach(x => x.Cleanup());
                RaiseExternalChanges();
            }
        }
        #endregion IDropTarget members

        public override void Cleanup()
        {
            ExternalChanges = null;
            _sharedCollection = null;
            base.Cleanup();
        }
    }
}
