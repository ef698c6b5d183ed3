/*
 * Keeps an editable grid collection of attribute search filter rows in sync with its owner and
 * with the rows' selection state. Rows come from InitItemsAsync, which wraps existing entities, or
 * from Create, which builds a blank row. Both paths go through CreateVmAsync, which subscribes the
 * collection to each row's PropertyChanged and IsSelectedChanged events. Any row property change
 * leads to RaiseCommandChanges, which calls the owner's callback and then refreshes the base
 * commands. Selection flows both ways: setting IsAllSelected pushes the value to every row, and a
 * row's selection change recomputes IsAllSelected. Validation rejects a row whose attribute type
 * and search value repeat another row's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AttributeSeachFilterCollectionViewModel : BaseEditableCollection<AttributeSearchFilterDetailsViewModel>
    {
        #region Member Variables

        /// <summary>
        /// Callback supplied by the owner. It runs on every RaiseCommandChanges, so the owner hears
        /// about edits, deletions and command refreshes. It may be null.
        /// </summary>
        private Action _onItemsPropertyChanged;
        /// <summary>
        /// Backing field. UpdateIsAllSelectedInternally writes it directly so that rows are not
        /// updated again.
        /// </summary>
        private bool _isAllSelected;

        #endregion

        #region Properties...

        // True if all items in the selection is selected and vice versa.
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not push it to the rows again.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        #endregion

        #region Constructor...

        public AttributeSeachFilterCollectionViewModel(INavigationContext navigationContext, Action onItemsPropertyChanged) : base(navigationContext)
        {
            _onItemsPropertyChanged = onItemsPropertyChanged;
        }

        #endregion

        public override void Reset()
        {
            // Handlers are detached while the items still exist, before the base reset runs.
            DetachPropertyChangedOnEachItems();
            base.Reset();
        }

        #region BaseEditableCollection Methods...

        /// <summary>
        /// Creates a new AttributeSearchFilterDetails VM.
        /// </summary>
        public override object Create()
        {
            return CreateVm();
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItemCount > 1)
            {
                // Detach property changed because the items are going to be deleted.
                SelectedItems.ToList().ForEach(item => item.PropertyChanged -= OnItemPropertyChanged);
                // The handlers were detached one line earlier, so the removed rows no longer
                // trigger RaiseCommandChanges.
                RemoveRange(SelectedItems);
            }
            else
            {
                // Detach property changed because the item is going to be deleted.
                SelectedItem.PropertyChanged -= OnItemPropertyChanged;
                Remove(SelectedItem);
            }

            // NOTE:
            // Raise command changes to make sure grid command are updated when
            // collection is empty or Deselect All is used.
            RaiseCommandChanges();
        }

        protected override bool ValidateItem(AttributeSearchFilterDetailsViewModel item,
                                             IDictionary<string, object> oldValues)
        {
            // This short-circuits. A null item returns false with no alert. If item.Validate
            // fails, the duplicate check never runs, so the duplicate alert appears only for rows
            // that are otherwise valid.
            return item != null && item.Validate() &&
                   ValidateAttributesList(item);
        }

        /// <summary>
        /// Returns an already completed task, so callers can await it without anything being
        /// reloaded.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Doing nothing as of now.
            return Task.FromResult<object>(null);
        }

        protected override void RaiseCommandChanges()
        {
            // The owner is notified before the base class refreshes its commands.
            if (_onItemsPropertyChanged != null)
            {
                _onItemsPropertyChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Public Methods...

        /// <summary>
        /// Entities are wrapped one at a time and awaited in turn, so rows keep the list's order. A
        /// null or empty list adds nothing. Rows already present are not removed.
        /// </summary>
        public async Task InitItemsAsync(List<AttributeSearchFilterDetails> items)
        {
            if (items != null && items.Any())
            {
                foreach (AttributeSearchFilterDetails item in items)
                {
                    AttributeSearchFilterDetailsViewModel vmItem = await CreateVmAsync(item);
                    Add(vmItem);
                }
            }
        }

        #endregion

        private bool ValidateAttributesList(AttributeSearchFilterDetailsViewModel item)
        {
            bool result = false;
            if (item != null)
            {
                // Other rows are compared only if their type ID and search value are both
                // non-blank. Example: row A has type "T1" and value "x", and the row being
                // validated also has "T1"/"x". A matches, Any returns true, the result is false
                // and the alert is shown. If A's value were blank, A would be ignored.
                result = !Items.Any(x => x != item && (x.SelectedTypeBasedAttribute != null && 
                                                       !string.IsNullOrWhiteSpace(x.SelectedTypeBasedAttribute.AttributeTypeId)) &&
                                        !string.IsNullOrWhiteSpace(x.AttributeSearchValue) &&
                                        Equals(x.SelectedTypeBasedAttribute.AttributeTypeId , item.SelectedTypeBasedAttribute.AttributeTypeId) &&
                                        Equals(x.AttributeSearchValue , item.AttributeSearchValue));
            }
            if(!result)
            {
                // Shown for every false result, including a null item.
                VMService.DialogService.AlertOnUI(MessageType.Error, "This record already exists");
            }

            return result;
        }


        /// <summary>
        /// Invoked when <see cref="IsAllSelected"/> property is changed.
        /// </summary>
        private void OnIsAllSelectedChanged()
        {
            // Set IsSelected as property IsAllSelected for all items in the grid collection.
            this.ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        private AttributeSearchFilterDetailsViewModel CreateVm()
        {
            // Passes no entity, so a blank row is built. The call blocks until the asynchronous
            // construction completes.
            return CreateVmAsync(null).GetAwaiter().GetResult();
        }

        private async Task<AttributeSearchFilterDetailsViewModel> CreateVmAsync(AttributeSearchFilterDetails dropdownDetail)
        {
            AttributeSearchFilterDetailsViewModel vmItem;

            if (dropdownDetail != null)
            {
                // Wraps the existing entity.
                vmItem = new AttributeSearchFilterDetailsViewModel(dropdownDetail, NavigationContext, false);
            }
            else
            {
                // Creates new AttributeSearchFilterDetailsViewModel.
                vmItem = new AttributeSearchFilterDetailsViewModel(NavigationContext, false);
            }

            // Attribute details are loaded only for rows that are not new.
            if (!vmItem.IsNew)
            {
                await vmItem.UpdateSelectedAttributeDetails();
            }

            // NOTE: Each item notifys collection about its property changes.
            vmItem.PropertyChanged += OnItemPropertyChanged;
            vmItem.IsSelectedChanged += OnItemIsSelectedChanged;

            return vmItem;
        }

        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }

        private void UpdateIsAllSelectedInternally()
        {
            // The field is written directly instead of through the setter, so the rows' selection
            // is not rewritten. On an empty collection All returns true.
            _isAllSelected = this.All(item => item.IsSelected);
            // The notification is raised by hand because Set was bypassed.
            RaisePropertyChanged(() => IsAllSelected);
        }

        /// <summary>
        /// Any property change on any row re-evaluates the commands and notifies the owner.
        /// </summary>
        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Notify that AttributeSeachFilter is updated all together.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Detach property changed event from each entity in the collection.
        /// </summary>
        private void DetachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                // Removes the OnEntityPropertyChanged handler from each row. The list is copied
                // first, so the loop does not walk the live collection.
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnEntityPropertyChanged);
            }
        }

        /// <summary>
        /// This method is registered to handle PropertyChanged event of each
        /// entity in the collection.
        /// </summary>
        private void OnEntityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseItemsPropertyChanged();
        }

        private void RaiseItemsPropertyChanged()
        {
            if (_onItemsPropertyChanged != null)
            {
                _onItemsPropertyChanged();
            }
        }

        public override void Cleanup()
        {
            if (_onItemsPropertyChanged != null)
            {
                // Every delegate in the invocation list is unsubscribed and then the field is
                // cleared, so no callback remains referenced.
                Delegate[] delegates = _onItemsPropertyChanged.GetInvocationList();
                foreach (Delegate d in delegates)
                {
                    _onItemsPropertyChanged -= (Action)d;
                }

                _onItemsPropertyChanged = null;
            }

            // Base cleanup runs only after the owner callback has been released.
            base.Cleanup();
        }
    }
}
