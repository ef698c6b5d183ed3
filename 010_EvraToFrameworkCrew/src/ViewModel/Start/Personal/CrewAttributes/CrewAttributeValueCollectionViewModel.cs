using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal.CrewAttributes
{
    /// <summary>
    /// CrewAttributeValueCollectionViewModel
    /// </summary>
    public class CrewAttributeValueCollectionViewModel : BaseEditableCollection<CrewAttributeValueDetailsResponseViewModel>
    {
        #region Variables

        private Action _onItemsPropertyChanged;
        /// <summary>
        /// _crewId
        /// </summary>
        string _crewId;

        /// <summary>
        /// _isAllSelected
        /// </summary>
        bool _isAllSelected;

        /// <summary>
        /// _removedItemsList
        /// </summary>
        List<CrewAttributeValueDetailsResponseViewModel> _removedItemsList;

        #endregion Variables

        #region Properties

        #region Crew Id
        /// <summary>
        /// The CrewId property.
        /// </summary>
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }
        #endregion Crew Id

        #region Is All Selected
        /// <summary>
        /// Sets and gets the IsAllSelected property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }
        #endregion Is All Selected
        /// <summary>
        /// Removed Items List
        /// </summary>
        public List<CrewAttributeValueDetailsResponseViewModel> RemovedItemsList
        {
            get { return _removedItemsList; }
            set { _removedItemsList = value; }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext">The NavigationContext of the Module.</param>
        public CrewAttributeValueCollectionViewModel(INavigationContext navigationContext,
                                                Action onItemsPropertyChanged)
                                                    : base(
                                                        navigationContext)
        {
            _onItemsPropertyChanged = onItemsPropertyChanged;
            RemovedItemsList = new List<CrewAttributeValueDetailsResponseViewModel>();
        }
        #endregion Constructor

        #region Methods - Override
        /// <summary>
        /// Reset
        /// </summary>
        public override void Reset()
        {
            DetachPropertyChangedOnEachItems();
            base.Reset();
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <returns></returns>
        public override object Create()
        {
            return CreateVm();
        }

        /// <summary>
        /// CanDelete
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // Deleting requires a selection and no busy state. Rows that already have an
            // AttributeValueId additionally need the modify permission, while new rows can always
            // be removed.
            bool isItemSelected = !IsBusy && SelectedItems != null && SelectedItems.Any();
            bool hasModifyAttributePermission = VMService.ModuleService.GetSecurityKey("Crew", "2C076685-533C-4FF6-8F87-2FEDD1785717").Permission;
            bool isSelectedItemHasCustomAttributes = isItemSelected && SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.AttributeValueId));
            return isItemSelected && (hasModifyAttributePermission || !isSelectedItemHasCustomAttributes);
        }

        /// <summary>
        /// ExecuteDelete
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems != null)
            {
                // Marks the shared context dirty so that Save becomes enabled.
                AddIsDirty();
                SelectedItems.ToList().ForEach((item) =>
                {
                    item.MarkDeleted = true;
                    // Detached first so that MarkDeleted and removal do not re-raise command
                    // changes for these rows.
                    item.PropertyChanged -= OnItemPropertyChanged;
                });
                // Only rows that already exist on the server are kept for the save. New, unsaved
                // rows are cleaned up and dropped immediately.
                RemovedItemsList.AddRange(SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.AttributeValueId)));
                (SelectedItems.Where(x => string.IsNullOrWhiteSpace(x.AttributeValueId))).ToList().ForEach((item) => item.Cleanup());
                // SelectedItems is read again after each of the filters above. Removal has to come
                // last, since it may change the selection.
                this.RemoveRange(SelectedItems);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cancel changes for the item passed in.
        /// </summary>
        /// <param name="item">The item that the changes relate to</param>
        /// <param name="oldValues">A collection of properties and their values,
        /// containing the value before user changes
        /// The collection may be empty if the item is New</param>
        protected override void Cancel(CrewAttributeValueDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Only a cancelled new row that never entered the collection is cleaned up. Existing
            // rows keep their state.
            if (item != null && (!this.Contains(item)))
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// Validate the item passed in.
        /// Note that validation will have already been performed on the
        /// individual wrapper properties, but this is an opportunity
        /// to perform cross-property validation.
        /// </summary>
        /// <param name="item">The item to be validated.</param>
        /// <param name="oldValues">A collection containing the old values for each of the items data properties</param>
        /// <returns>True if the item is valid, else false</returns>
        protected override bool ValidateItem(CrewAttributeValueDetailsResponseViewModel item, IDictionary<string, object> oldValues)
        {
            bool result = item != null && item.Validate();
            return result;
        }

        /// <summary>
        /// Refresh the items. Classes that overriding this method
        /// MUST supply the ItemsFetcher (that makes the call to
        /// the fetcher with the appropriate parameter.
        /// </summary>
        /// <param name="token">The CancellationToken to track Cancel events.</param>
        /// <returns>The Task that represents the fetch operation</returns>
        public override Task RefreshItems(CancellationToken token)
        {
            // Items come only from InitItemsAsync, so refreshing fetches nothing.
            return Task.FromResult((object)null);
        }

        #endregion Methods - Override
        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_onItemsPropertyChanged != null)
            {
                // Notifies the dialog so that its SaveCommand re-evaluates CanSave.
                _onItemsPropertyChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Methods - Public

        /// <summary>
        /// InitItemsAsync
        /// </summary>
        /// <param name="items"></param>
        public async Task InitItemsAsync(List<CrewAttributeValueDetailsResponse> items)
        {
            List<CrewAttributeValueDetailsResponseViewModel> newvmItems = new List<CrewAttributeValueDetailsResponseViewModel>();
            AddIsBusy();

            try
            {
                if (items != null && items.Any())
                {
                    foreach (var item in items)
                    {
                        // Items are built one at a time. Each existing item awaits the loading of
                        // its own attribute details.
                        newvmItems.Add(await CreateVmAsync(item));
                    }
                }

                if (newvmItems != null && newvmItems.Any())
                {
                    // Added in one batch after all view models are built, so a cancellation
                    // part-way adds nothing.
                    AddRange(newvmItems);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion Methods - Public

        #region Methods - Private

        /// <summary>
        /// OnIsAllSelectedChanged
        /// </summary>
        private void OnIsAllSelectedChanged()
        {
            this.ToList().ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        /// <summary>
        /// CreateVm
        /// </summary>
        /// <returns></returns>
        private CrewAttributeValueDetailsResponseViewModel CreateVm()
        {
            CrewAttributeValueDetailsResponse item = null;
            // Create is synchronous. With a null detail the row is new and the async part is
            // skipped, so blocking here does not wait on any await.
            return CreateVmAsync(item).GetAwaiter().GetResult();
        }

        /// <summary>
        /// CreateVm
        /// </summary>
        private async Task<CrewAttributeValueDetailsResponseViewModel> CreateVmAsync(CrewAttributeValueDetailsResponse dropdownDetail)
        {
            CrewAttributeValueDetailsResponseViewModel vmItem;

            if (dropdownDetail != null)
            {
                vmItem = new CrewAttributeValueDetailsResponseViewModel(dropdownDetail, NavigationContext, false);
            }
            else
            {
                vmItem = new CrewAttributeValueDetailsResponseViewModel(NavigationContext, false);
            }
            if (!vmItem.IsNew)
            {
                //Populate the list of fields in the attribute group in update mode
                await vmItem.UpdateSelectedAttributeDetails();
            }

            vmItem.PropertyChanged += OnItemPropertyChanged;
            vmItem.IsSelectedChanged += OnItemIsSelectedChanged;
            vmItem.SelectedAttributeTypeValidating += OnSelectedAttributeTypeValidating;
            // Only new rows (with no AttributeValueId) are restricted, and only for users without
            // that security key. Existing rows are not affected by this flag.
            vmItem.IsRestrictUserToEdit = !VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission &&
                                            (string.IsNullOrWhiteSpace(vmItem.AttributeValueId));

            // Records the clean starting state, so that setup done during creation does not count
            // as a user change.
            vmItem.SetStartMarkDirty();

            return vmItem;
        }

        bool OnSelectedAttributeTypeValidating(CrewAttributeValueDetailsResponseViewModel item)
        {
            bool result = false;
            if (item != null)
            {
                // Returns false only when another row already uses the same non-blank attribute
                // type and the item's type does not allow multiples. A blank type on either side
                // never conflicts.
                result = this.Items.Any(x => x != item && x.SelectedTypeBasedAttribute != null && !String.IsNullOrWhiteSpace(x.SelectedTypeBasedAttribute.AttributeTypeId) && item.SelectedTypeBasedAttribute != null && !String.IsNullOrWhiteSpace(item.SelectedTypeBasedAttribute.AttributeTypeId) && object.Equals(x.SelectedTypeBasedAttribute.AttributeTypeId, item.SelectedTypeBasedAttribute.AttributeTypeId) && !item.AllowMultiple) ? false : true;
            }

            return result;
        }
        /// <summary>
        /// OnItemIsSelectedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }

        /// <summary>
        /// UpdateIsAllSelectedInternally
        /// </summary>
        private void UpdateIsAllSelectedInternally()
        {
            // Writes the field directly, bypassing the setter, so OnIsAllSelectedChanged does not
            // push the value back to every item. An empty collection yields true.
            _isAllSelected = this.All(item => item.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);
        }

        /// <summary>
        /// OnItemPropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// DetachPropertyChangedOnEachItems
        /// </summary>
        private void DetachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnEntityPropertyChanged);
            }
        }

        /// <summary>
        /// OnEntityPropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseItemsPropertyChanged();
        }

        /// <summary>
        /// RaiseItemsPropertyChanged
        /// </summary>
        void RaiseItemsPropertyChanged()
        {
            if (_onItemsPropertyChanged != null)
            {
                _onItemsPropertyChanged();
            }
        }

        #endregion Methods - Private

        #region Cleanup

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_onItemsPropertyChanged != null)
            {
                // Each delegate in the invocation list is removed before nulling, so no callback
                // to the dialog survives cleanup.
                foreach (Action d in _onItemsPropertyChanged.GetInvocationList())
                {
                    _onItemsPropertyChanged -= d;
                }

                _onItemsPropertyChanged = null;
            }
            if (RemovedItemsList != null)
            {
                // Removed rows are not in the collection, so base cleanup would not reach them.
                RemovedItemsList.ForEach(x => x.Cleanup());
                RemovedItemsList.Clear();
                RemovedItemsList = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
