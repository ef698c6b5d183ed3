/*
 * Keeps the list of components mapped to a generic spare as editable view models, where unmapping
 * only flags an item as Deleted rather than removing it. New components arrive through the default
 * Messenger, registered under this collection's ID, which is also the token passed when the
 * map-component dialog is opened. DisplayItemsCount and each item's IsComponentSelectable are
 * recomputed from the non-deleted items after every add or unmap. Selection changes feed back into
 * IsAllSelected and the unmap command's can-execute state. The owner is told of changes through
 * the ValueChanged callback until Cleanup unregisters and drops it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class GenericSparesMappedComponentCollection : BaseEditableCollection<GenericSpareMappedComponentDetailsViewModel>
    {
        /// <summary>
        /// Owner's change callback, invoked only through RaiseValueChanged and set to null in
        /// Cleanup.
        /// </summary>
        public Action ValueChanged;
        private string _vesselId;
        private string _vesselName;
        private bool _isAllSelected;
        private int _displayItemsCount;

        private RelayCommand _mapComponentCommand;
        private RelayCommand<System.Collections.Generic.IEnumerable<object>> _unmapComponentCommand;

        /// <summary>
        /// Setting this property from outside selects or clears items through SelectAllComponent,
        /// but only when the value actually changes. OnSelectedComponentChanged writes the backing
        /// field directly so that recomputing it never triggers a bulk selection.
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                if (Set(() => this.IsAllSelected, ref _isAllSelected, value))
                {
                    SelectAllComponent();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Number of items not flagged Deleted, kept current by UpdateCount.
        /// </summary>
        public int DisplayItemsCount
        {
            get { return _displayItemsCount; }
        }

        #region Commands

        public RelayCommand MapComponentCommand
        {
            get { return _mapComponentCommand ?? (_mapComponentCommand = new RelayCommand(NavigateMapComponent)); }
        }
        public RelayCommand<System.Collections.Generic.IEnumerable<object>> UnmapComponentCommand
        {
            // The can-execute check ignores the parameter and looks only at the items' own
            // IsSelected flags.
            get { return _unmapComponentCommand ?? (_unmapComponentCommand = new RelayCommand<IEnumerable<object>>(UnmapComponent, CanUnmapComponent)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Each mapped record is wrapped with OnSelectedComponentChanged as its selection callback.
        /// UpdateCount runs last so selectability reflects the final count.
        /// </summary>
        public GenericSparesMappedComponentCollection(INavigationContext context, List<GenericSpareMappedComponentDetails> mappedComponents, string vesselId, string vesselName) : base(context)
        {
            Messenger.Default.Register<List<GenericComponentSearchResponseViewModel>>(this, ID, AddComponents);
            _vesselId = vesselId;
            _vesselName = vesselName;
            RaiseCommandChanges();

            if (mappedComponents != null && mappedComponents.Any())
            {
                AddRange(mappedComponents.Select(x => new GenericSpareMappedComponentDetailsViewModel(x, context, OnSelectedComponentChanged)
                {
                    ValuesChanged = RaiseValueChanged
                }));
            }
            UpdateCount();
        }
        public GenericSparesMappedComponentCollection(INavigationContext context) : base(context) { }
        /// <summary>
        /// Parameterless constructor for the designer, which uses the design navigation context.
        /// </summary>
        public GenericSparesMappedComponentCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                UpdateCount();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The item's dirty flag is cleared before the base class restores the old values.
        /// </summary>
        protected override void Cancel(GenericSpareMappedComponentDetailsViewModel item, System.Collections.Generic.IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.ClearIsDirty();
            }
            base.Cancel(item, oldValues);
        }
        /// <summary>
        /// Every command refresh also raises ValueChanged, so the owner is notified on each
        /// selection change as well.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (UnmapComponentCommand != null)
            {
                UnmapComponentCommand.RaiseCanExecuteChanged();
            }
            RaiseValueChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Returns a completed task without loading anything; items come only from the constructor
        /// and the messenger.
        /// </summary>
        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult<GenericSpareMappedComponentDetailsViewModel>(null);
        }
        protected override void UpdateItem(GenericSpareMappedComponentDetailsViewModel item)
        {
            UpdateCount();
            RaiseValueChanged();
        }
        protected override bool ValidateItem(GenericSpareMappedComponentDetailsViewModel item, System.Collections.Generic.IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }
        #endregion

        #region Commands
        private bool CanUnmapComponent(IEnumerable<object> selectedItems)
        {
            return Items.Any(x => x.IsSelected && !x.Deleted);
        }
        /// <summary>
        /// When the selection covers every non-deleted item, a warning is shown and nothing
        /// changes, so at least one mapping always remains. For example, with 3 visible items,
        /// selecting all 3 gives the alert, while selecting 2 flags both Deleted and leaves a count
        /// of 1.
        /// </summary>
        private void UnmapComponent(IEnumerable<object> selectedItems)
        {
            var selected = Items.Where(x => x.IsSelected);
            if (selected != null)
            {
                if (selected.Count() == Items.Count(x => !x.Deleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "All components cannot be unmapped. At least one component should be mapped.");
                }
                else
                {
                    // ToList fixes the set of selected items before any item's IsSelected is
                    // cleared.
                    foreach (var item in selected.ToList())
                    {
                        item.IsSelected = false;
                        item.Deleted = true;
                    }
                }
            }
            UpdateCount();
            RaiseValueChanged();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Only lets items be selected while more than one is visible. For example, with 2 visible
        /// items both are selectable, but once one is unmapped the last item becomes unselectable.
        /// </summary>
        private void UpdateCount()
        {
            _displayItemsCount = Items.Count(x => !x.Deleted);
            RaisePropertyChanged(() => DisplayItemsCount);
            Items.ToList().ForEach(x => x.IsComponentSelectable = _displayItemsCount > 1);
        }
        private void AddComponents(List<GenericComponentSearchResponseViewModel> components)
        {
            if (components != null && components.Any())
            {
                GenericSpareMappedComponentDetailsViewModel component;
                foreach (var item in components)
                {
                    component = new GenericSpareMappedComponentDetailsViewModel(NavigationContext, OnSelectedComponentChanged)
                    {
                        ComponentName = item.ComponentName,
                        PtrId = item.PtrId,
                        SystemAreaName = item.SystemArea,
                        NumberFitted = item.NumberFitted,
                        IsSelected = false,
                    };
                    // The handler is attached with += here, while the constructor assigns
                    // ValuesChanged in the initializer; both route to RaiseValueChanged.
                    component.ValuesChanged += RaiseValueChanged;
                    Add(component);
                }
            }
            UpdateCount();
            OnSelectedComponentChanged();
        }
        private void NavigateMapComponent()
        {
            var mappedItems = new List<string>();
            if (base.Items != null)
            {
                // The PtrIds of items that are still mapped go to the dialog as the already-mapped
                // list; Deleted items are left out.
                mappedItems.AddRange(Items.Where(item => !item.Deleted).Select(x => x.PtrId).ToList());
            }
            VMService.ModuleNavigationService
            .MarineMaintenance
            .NavigateMapComponentDialog(NavigationContext, ID, mappedItems, true, true, true, true, false, false, true);
        }
        public void OnSelectedComponentChanged()
        {
            // The assignment is false for an empty list. Otherwise the flag ends true only when no
            // visible selectable item is unselected and the visible count differs from the
            // unselectable count. For example, a single undeleted item gives 1 == 1, so the flag
            // is false.
            if (_isAllSelected = Items.Any())
            {
                _isAllSelected = !Items.Any(x => (!x.IsSelected && x.IsComponentSelectable && !x.Deleted) || _displayItemsCount == Items.Count(y => !y.IsComponentSelectable));
            }
            RaisePropertyChanged(() => IsAllSelected);
            RaiseCommandChanges();
        }

        private void SelectAllComponent()
        {
            if (base.Items != null && base.Items.Any())
            {
                if (IsAllSelected)
                {
                    // Select-all touches only selectable, non-deleted items, but clearing resets
                    // every item.
                    base.Items.Where(y => y.IsComponentSelectable && !y.Deleted).ToList().ForEach(x => x.IsSelected = true);
                }
                else
                {
                    base.Items.ToList().ForEach(x => x.IsSelected = false);
                }
            }
            RaiseCommandChanges();
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }
        #endregion

        #region Cleanup methods
        public override void Cleanup()
        {
            // Unregisters with the same token used at registration.
            Messenger.Default.Unregister<List<GenericComponentSearchResponseViewModel>>(this, ID, AddComponents);
            if (ValueChanged != null)
            {
                ValueChanged = null;
            }
            // Clearing the command fields makes the getters create new commands if they are read
            // again.
            if (_unmapComponentCommand != null)
            {
                _unmapComponentCommand = null;
            }
            if (_mapComponentCommand != null)
            {
                _mapComponentCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
