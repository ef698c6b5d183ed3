/*
 * Shows the components linked to a spare bulk import and, in edit mode, lets the user unmap them
 * before saving through a callback. Refresh reads a PMSLibraryNavigationParameter, takes the save
 * callback, the edit flag and the shared import data, and works on the mapped-component collection
 * that the shared data exposes. Each component's SelectionChanged is pointed at
 * RaiseCommandChanges, so ticking a component re-evaluates whether Unmap is enabled. Confirmed
 * unmaps remove components from that collection and write the new selectable count back to the
 * shared data. Save runs the callback and then closes the dialog.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer
{
    public class BulkImportLinkedComponentSummaryDialogViewModel : BaseNavigationViewModel
    {
        private Action _onSaveAction { get; set; }
        private SpareMaintainerBulkImportCollectionViewModel _sharedData;
        private SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel> _mappedComponents;
        private int _totalSpareCount;
        private bool _isEditMode;
        private int _componentsCount;
        private RelayCommand _saveCommand;
        private RelayCommand _unmapComponentCommand;

        public SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel> MappedComponents
        {
            get => _mappedComponents;
            set => Set(() => MappedComponents, ref _mappedComponents, value);
        }

        public int TotalSpareCount
        {
            get => _totalSpareCount;
            set => Set(() => TotalSpareCount, ref _totalSpareCount, value);
        }

        public bool IsEditMode
        {
            get => _isEditMode;
            set => Set(() => IsEditMode, ref _isEditMode, value);
        }

        public int ComponentsCount
        {
            get => _componentsCount;
            set => Set(() => ComponentsCount, ref _componentsCount, value);
        }

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));
        public RelayCommand UnmapComponentCommand => _unmapComponentCommand ?? (_unmapComponentCommand = new RelayCommand(UnmapComponent, CanUnmapComponent));

        public BulkImportLinkedComponentSummaryDialogViewModel() : base("Linked Components", "Linked Components", null)
        {
        }

        protected override void Refresh(object parameter)
        {
            var param = parameter as PMSLibraryNavigationParameter;

            if (param != null)
            {
                _onSaveAction = param.SaveAction;
                IsEditMode = param.IsInEditMode;
                _sharedData = param.SharedObject as SpareMaintainerBulkImportCollectionViewModel;

                if (_sharedData != null)
                {
                    // The spare total is read through the shared data viewed as a collection of
                    // parts and consumables, using its ItemsCount.
                    TotalSpareCount = ((SpecialisedObservableCollection<PMSLibraryPartsConsumablesViewModel>)_sharedData).ItemsCount;
                    MappedComponents = _sharedData.MappedComponents;

                    if (MappedComponents != null && MappedComponents.Any())
                    {
                        // In edit mode with a component id, the matching component (plain ordinal
                        // string match on PtrId) is locked by making it non-selectable, which also
                        // leaves it out of ComponentsCount.
                        if (IsEditMode && !string.IsNullOrWhiteSpace(param.ComponentId))
                        {
                            var selectedComponent =
                                MappedComponents.FirstOrDefault(x =>
                                    string.Equals(x.PtrId, param.ComponentId));

                            if (selectedComponent != null)
                            {
                                selectedComponent.IsComponentSelectable = false;
                            }
                        }
                        else if (MappedComponents.Any(x => !x.IsComponentSelectable))
                        {
                            MappedComponents.Where(x => !x.IsComponentSelectable).ToList()
                                .ForEach(x =>
                                {
                                    x.IsComponentSelectable = true;
                                });
                        }

                        // Assigning SelectionChanged with = rather than += replaces any earlier
                        // handler, so refreshing several times does not stack callbacks; selection
                        // is cleared so Unmap starts disabled.
                        MappedComponents.ToList().ForEach(x =>
                        {
                            x.IsSelected = false;
                            x.SelectionChanged = RaiseCommandChanges;
                        });

                        // For example, 5 mapped components with one locked give ComponentsCount 4.
                        UpdateComponentsCount();
                    }
                }
            }
        }

        /// <summary>
        /// The unmap command is only notified once it has been created by its property getter;
        /// until then there is nothing bound to refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_unmapComponentCommand != null)
            {
                _unmapComponentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Without a callback from Refresh, Save does nothing and the dialog stays open.
        /// </summary>
        private void Save()
        {
            if (_onSaveAction != null)
            {
                _onSaveAction();
                CloseAfterSave();
            }
        }

        private void UpdateComponentsCount()
        {
            ComponentsCount = MappedComponents != null ? MappedComponents.Count(x => x.IsComponentSelectable) : 0;
        }

        /// <summary>
        /// Unmap needs edit mode, no busy work in progress and at least one ticked component.
        /// </summary>
        private bool CanUnmapComponent()
        {
            return !IsBusy && IsEditMode && MappedComponents != null && MappedComponents.Any(x => x.IsSelected);
        }

        private void UnmapComponent()
        {
            var parameter = new DialogParameters
            {
                Content = "Are you sure you want to unmap selected component(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    // Equals with a boxed true means that only an explicit Yes unmaps; No, a null
                    // result or any other value leaves the list untouched.
                    if (Equals(value, true))
                    {
                        // Ids are captured first, and every entry carrying one of those PtrIds is
                        // then removed, including other entries that share an id with a selected
                        // one.
                        var ids = MappedComponents.Where(x => x.IsSelected).Select(x => x.PtrId).ToList();
                        MappedComponents.RemoveRange(MappedComponents.Where(x => ids.Contains(x.PtrId)));

                        if (_sharedData != null)
                        {
                            // For example, 4 mapped with one locked: removing 2 selectable ones
                            // leaves 2 entries, 1 selectable, so AdditionalComponentsCount becomes
                            // 1.
                            _sharedData.AdditionalComponentsCount =
                                MappedComponents.Count(x => x.IsComponentSelectable);
                        }

                        UpdateComponentsCount();
                    }
                }
            };

            VMService.DialogService.Confirm(parameter);
        }

        /// <summary>
        /// Drops the lazily built commands and the save callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _unmapComponentCommand = null;
            _saveCommand = null;
            _onSaveAction = null;

            base.Cleanup();
        }
    }
}
