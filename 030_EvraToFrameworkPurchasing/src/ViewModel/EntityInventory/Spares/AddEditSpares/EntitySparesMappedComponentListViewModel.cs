/*
 * Keeps the list of components mapped to a spare part as editable rows, filled first from the
 * given mapped details and later from component lists delivered through the MVVM Light Messenger.
 * The constructor registers for those lists on a token built from this view model's ID, and
 * MapComponent passes the same ID as ParentNavigationIdKey when it opens the mapping screen,
 * together with the IDs already in the list. Each row gets ValuesChanged and SelectionChanged
 * callbacks that point back here, so edits raise ValueChanged for the owner and selection changes
 * keep IsAllSelected and the unmap command up to date. Unmapping flags rows as Deleted instead of
 * removing them, and it refuses to unmap every remaining live row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntitySparesMappedComponentListViewModel : BaseEditableCollection<EntityMappedComponentDetailViewModel>
    {
        #region Public Action
        /// <summary>
        /// Invoked through RaiseValueChanged when rows are added, unmapped or edited; Cleanup sets
        /// it to null.
        /// </summary>
        public Action ValueChanged;
        #endregion

        #region Private Members
        private string _coyId;
        private string _coyName;
        private bool _isAllSelected;
        #endregion

        #region Public Property
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {

                // Set returns true only when the value actually changes, so select-all runs only
                // on a real toggle; OnSelectedComponentChanged writes the field directly, so
                // syncing from row selection never re-enters here.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    SelectAllComponent();
                    RaiseCommandChanges();
                }

            }
        }
        #endregion

        #region Command

        private RelayCommand _mapComponentCommand;
        public RelayCommand MapComponentCommand
        {
            get
            {
                return _mapComponentCommand = _mapComponentCommand ??
                       new RelayCommand(MapComponent);
            }
        }
        private RelayCommand<IEnumerable<object>> _unmapComponentCommand;
        public RelayCommand<IEnumerable<object>> UnmapComponentCommand
        {
            get
            {
                return _unmapComponentCommand = _unmapComponentCommand ??
                       new RelayCommand<IEnumerable<object>>(UnmapComponent, CanUnmapComponent);
            }
        }

        #endregion
        public EntitySparesMappedComponentListViewModel(INavigationContext navigationContext, string coyId, string coyName, List<EntityMappedComponentDetail> mappedComponents)
            : base(navigationContext)
        {
            _coyId = coyId;
            _coyName = coyName;
            // The token joins this instance's ID with a fixed suffix, so only lists sent to this
            // token reach AddComponents.
            Messenger.Default.Register<List<EntityComponentSearchResponseViewModel>>
                                   (this, this.ID + "ComponentHierarchyToken", AddComponents);
            if (mappedComponents != null && mappedComponents.Any())
            {
                // Loaded rows get the same two callbacks as rows added later in AddComponents.
                AddRange(mappedComponents.Select(x => new EntityMappedComponentDetailViewModel(x, navigationContext)
                {
                    ValuesChanged = RaiseValueChanged,
                    SelectionChanged = OnSelectedComponentChanged
                }));
            }
        }

        #region CommandMethods
        /// <summary>
        /// Map Component
        /// </summary>
        private void MapComponent()
        {
            // Rows already flagged Deleted are still in Items, so their IDs are passed too.
            List<string> selectedComponentIDs = new List<string>();
            if (Items != null)
            {
                selectedComponentIDs.AddRange(Items.Select(x => x.ComponentId).ToList());
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AccountingCompanyId", _coyId);
            parameters.Add("EntityCompanyName", _coyName);
            parameters.Add("ParentNavigationIdKey", this.ID);
            parameters.Add("ComponentIdListKey", selectedComponentIDs);
            this.VMService.ModuleNavigationService.Purchasing.NavigateEntityMapComponent(this.NavigationContext, parameters);
        }
        /// <summary>
        /// Can UnMap Component
        /// </summary>
        private bool CanUnmapComponent(IEnumerable<object> selectedItems)
        {
            // Reads Items rather than the passed selection: the command is enabled when at least
            // one selected row has Deleted null or false.
            return Items.Any(x => x.IsSelected && !(x.Deleted == true));
        }
        /// <summary>
        /// UnMap Component
        /// </summary>
        private void UnmapComponent(IEnumerable<object> selectedItems)
        {
            var itemstoDelete = Items.Where(x => x.IsSelected);

            if (itemstoDelete != null)
            {
                // If the selected count equals the number of live rows, nothing would stay mapped,
                // so a warning is shown instead. Example: 3 live rows with all 3 selected gives
                // the warning; with 2 selected, both are flagged Deleted.
                if (itemstoDelete.Count() == Items.Count(x => x.Deleted != true))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "All components cannot be unmapped. At least one component should be mapped.");
                }
                else
                {
                    // ToList fixes the set of rows first, because the query filters on IsSelected
                    // and the loop clears it; the rows stay in Items with Deleted set.
                    foreach (var item in itemstoDelete.ToList())
                    {
                        item.IsSelected = false;
                        item.Deleted = true;
                    }
                }
            }
            // Runs in both branches, including after the warning.
            RaiseValueChanged();
            RaiseCommandChanges();
        }
        #endregion

        private void AddComponents(List<EntityComponentSearchResponseViewModel> components)
        {
            if (components != null && components.Any())
            {
                foreach (var component in components)
                {
                    // New rows take EppId as ComponentId and start with NumberFitted at 0.
                    this.Add(new EntityMappedComponentDetailViewModel(this.NavigationContext)
                    {
                        ComponentId = component.EppId,
                        ComponentName = component.ComponentName,
                        ComponentPosition = component.Position,
                        ComponentType = component.Model,
                        NumberFitted = 0,
                        ValuesChanged = RaiseValueChanged,
                        SelectionChanged = OnSelectedComponentChanged
                    });
                }
                // The navigation context is marked dirty under this ID only when the message held
                // at least one component.
                this.NavigationContext.AddIsDirty(this.ID);
            }
            RaiseValueChanged();
        }

        private void OnSelectedComponentChanged()
        {
            // All rows count here, including Deleted and non-selectable ones.
            _isAllSelected = Items.All(x => x.IsSelected);
            RaisePropertyChanged(() => this.IsAllSelected);
            RaiseCommandChanges();
        }
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
            RaiseCommandChanges();
        }

        private void SelectAllComponent()
        {
            if (Items != null && Items.Any())
            {
                // Select-all skips rows whose IsComponentSelectable is false, while deselect
                // clears every row.
                if (IsAllSelected)
                    Items.Where(y => y.IsComponentSelectable).ToList().ForEach(x => x.IsSelected = true);
                else
                    Items.ToList().ForEach(x => x.IsSelected = false);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The unmap command is created lazily, so it is null until first read and is skipped until
        /// then.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_unmapComponentCommand != null)
            {
                _unmapComponentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        protected override bool ValidateItem(EntityMappedComponentDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }
        public override void Cleanup()
        {
            ValueChanged = null;
            _mapComponentCommand = null;
            _unmapComponentCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Nothing is reloaded; rows come only from the constructor and from messages.
        /// </summary>
        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult(0);
        }
    }
}
