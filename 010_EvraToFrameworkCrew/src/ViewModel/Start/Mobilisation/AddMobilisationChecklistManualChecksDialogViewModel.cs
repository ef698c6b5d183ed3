/*
 * View model for a dialog that splits a caller's checklist templates into a selected list and an
 * unselected list by their IsSelected flag, and lets the user move entries between the lists.
 * Entries can be moved with buttons acting on entries marked by IsManualCheckSelected, or by drag
 * and drop. RefreshAsync has to run first, because it receives the source collection and the save
 * callback and builds both lists. Every move sets a shared change flag that enables the Select
 * command. Select then hands the selected list to the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class AddMobilisationChecklistManualChecksDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback from the caller; Select passes it the dialog's own SelectedTemplates
        /// collection.
        /// </summary>
        Action<SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>> _saveSelectedTemplate;
        /// <summary>
        /// Set to true by every move; nothing in this class sets it back, so Select stays enabled
        /// after the first change.
        /// </summary>
        bool _isSelectedChanged = false;
        /// <summary>
        /// The caller's collection; it is only read to build the two lists and is never edited
        /// here.
        /// </summary>
        SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _checkListTemplates;
        SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _selectedTemplates;
        SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _unselectedTemplates;
        RelayCommand _addSelectedCommand;
        RelayCommand _removeSelectedCommand;
        RelayCommand _selectCommand;
        DropTargetDelegate _addChecklistDropTargetSource;
        DropTargetDelegate _removeChecklistDropTargetSource;

        public SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> SelectedTemplates
        {
            get => _selectedTemplates;
            set => Set(() => SelectedTemplates, ref _selectedTemplates, value);
        }

        public SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> UnselectedTemplates
        {
            get => _unselectedTemplates;
            set => Set(() => UnselectedTemplates, ref _unselectedTemplates, value);
        }

        public RelayCommand AddSelectedCommand
        {
            get
            {
                // Commands are created on first access, so a later RaiseCommandChanges always
                // finds them.
                return _addSelectedCommand ??
                    (_addSelectedCommand = new RelayCommand(AddSelected, CanAddSelected));
            }
        }

        public RelayCommand RemoveSelectedCommand
        {
            get
            {
                return _removeSelectedCommand ??
                    (_removeSelectedCommand = new RelayCommand(RemoveSelected, CanRemoveSelected));
            }
        }

        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ??
                    (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        public DropTargetDelegate AddChecklistDropTargetSource
        {
            get
            {
                return _addChecklistDropTargetSource ??
                    (_addChecklistDropTargetSource = new DropTargetDelegate(AddChecklistDropTarget, CanAddChecklistDropTarget));
            }
        }

        public DropTargetDelegate RemoveChecklistDropTargetSource
        {
            get
            {
                return _removeChecklistDropTargetSource ??
                    (_removeChecklistDropTargetSource = new DropTargetDelegate(RemoveChecklistDropTarget, CanRemoveChecklistDropTarget));
            }
        }

        public AddMobilisationChecklistManualChecksDialogViewModel()
            : base("Manual Checks", "Manual Checks", null)
        {
        }

        #region Override Functions
        public override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var pms = parameter as Dictionary<string, object>;
                // The parameter must be a dictionary holding both keys: if the parameter is not a
                // dictionary, pms is null and the indexer throws NullReferenceException; a missing
                // key throws KeyNotFoundException.
                _checkListTemplates = pms["CrewMobChecklistSelectedTemplates"] as SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>;
                _saveSelectedTemplate = pms["CrewMobChecklistSaveSelectedTemplatesAction"] as Action<SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>>;
            }

            // If the source is null or empty, both lists keep their previous values, which are
            // null on a first call.
            if (_checkListTemplates != null && _checkListTemplates.Any())
            {
                // Each entry is rebuilt from its Entity, so marks and moves in the dialog act on
                // new objects and not on the caller's view models.
                SelectedTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(this.NavigationContext, _checkListTemplates.Where(x => x.IsSelected).Select(x => new CrewMobilisationChecklistTemplateViewModel(x.Entity, this.NavigationContext, false)))
                {
                    // Marking or unmarking an entry in either list re-checks the enablement of
                    // every command.
                    OnSelectedItemsChanged = this.RaiseCommandChanges
                };

                UnselectedTemplates = new SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>(this.NavigationContext, _checkListTemplates.Where(x => !x.IsSelected).Select(x => new CrewMobilisationChecklistTemplateViewModel(x.Entity, this.NavigationContext, false)))
                {
                    OnSelectedItemsChanged = this.RaiseCommandChanges
                };
            }

            return Task.FromResult<object>(null);
        }

        public override void RaiseCommandChanges()
        {
            if (AddSelectedCommand != null)
            {
                AddSelectedCommand.RaiseCanExecuteChanged();
            }
            if (RemoveSelectedCommand != null)
            {
                RemoveSelectedCommand.RaiseCanExecuteChanged();
            }

            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Commands
        void AddSelected()
        {
            // The copies are added before the marked originals are removed; the reverse order
            // would empty the lazy filter first and nothing would be added. Example: unselected A
            // (marked), B, C (marked) leaves Selected with new unmarked A and C and Unselected
            // with B.
            SelectedTemplates.AddRange(UnselectedTemplates.Where(x => x.IsManualCheckSelected).Select(x => new CrewMobilisationChecklistTemplateViewModel(x.Entity, this.NavigationContext, false) { IsManualCheckSelected = false }));
            UnselectedTemplates.RemoveRange(UnselectedTemplates.Where(x => x.IsManualCheckSelected));

            _isSelectedChanged = true;
            RaiseCommandChanges();
        }

        bool CanAddSelected()
        {
            // Enabled only while at least one unselected entry is marked.
            return UnselectedTemplates != null && UnselectedTemplates.Any(x => x.IsManualCheckSelected);
        }

        void RemoveSelected()
        {
            // Same order and copying as AddSelected, in the opposite direction.
            UnselectedTemplates.AddRange(SelectedTemplates.Where(x => x.IsManualCheckSelected).Select(x => new CrewMobilisationChecklistTemplateViewModel(x.Entity, this.NavigationContext, false) { IsManualCheckSelected = false }));
            SelectedTemplates.RemoveRange(SelectedTemplates.Where(x => x.IsManualCheckSelected));

            _isSelectedChanged = true;
            RaiseCommandChanges();
        }

        bool CanRemoveSelected()
        {
            return SelectedTemplates != null && SelectedTemplates.Any(x => x.IsManualCheckSelected);
        }

        void Select()
        {
            if (SelectedTemplates != null)
            {
                if (_saveSelectedTemplate != null)
                {
                    // Passes the live collection, not a copy; the dialog still closes when no
                    // callback was given.
                    _saveSelectedTemplate(SelectedTemplates);
                }
            }
            CloseAfterSave();
        }

        bool CanSelect()
        {
            // Stays disabled until the user has moved at least one entry.
            return _isSelectedChanged;
        }

        bool CanAddChecklistDropTarget(IEnumerable<IDragData> selectedItems)
        {
            // A null SelectedTemplates admits every dragged item. The query is lazy, so the line
            // that clears the mark only runs on items that Any enumerates. Cast throws
            // InvalidCastException for an item of another type.
            var data = selectedItems.Cast<CrewMobilisationChecklistTemplateViewModel>().Where(chk => SelectedTemplates == null || !SelectedTemplates.Contains(chk)).Select(chk => { chk.IsManualCheckSelected = false; return chk; });
            return data != null && data.Any();
        }

        /// <summary>
        /// Unlike the buttons, a drop moves the dragged instances themselves rather than new
        /// copies.
        /// </summary>
        void AddChecklistDropTarget(IEnumerable<IDragData> selectedItems)
        {
            if (selectedItems != null && selectedItems.Any())
            {
                // This query is enumerated again by Any, RemoveRange and AddRange, and each
                // enumeration re-applies the filter against the current SelectedTemplates.
                var uavsTobeAdds = selectedItems.Cast<CrewMobilisationChecklistTemplateViewModel>().Where(chk => SelectedTemplates == null || !SelectedTemplates.Contains(chk)).Select(chk => { chk.IsManualCheckSelected = false; return chk; });
                if (uavsTobeAdds != null && uavsTobeAdds.Any())
                {
                    // Removal must come before adding: once the items are in SelectedTemplates,
                    // the filter would no longer return them and RemoveRange would find nothing.
                    UnselectedTemplates.RemoveRange(uavsTobeAdds);
                    SelectedTemplates.AddRange(uavsTobeAdds);
                    _isSelectedChanged = true;
                    RaiseCommandChanges();
                }
            }
        }

        bool CanRemoveChecklistDropTarget(IEnumerable<IDragData> selectedItems)
        {
            // Mirror of the add check: items already in UnselectedTemplates are refused, and a
            // null UnselectedTemplates admits everything.
            var data = selectedItems.Cast<CrewMobilisationChecklistTemplateViewModel>().Where(chk => UnselectedTemplates == null || !UnselectedTemplates.Contains(chk)).Select(chk => { chk.IsManualCheckSelected = false; return chk; });
            return data != null && data.Any();
        }

        void RemoveChecklistDropTarget(IEnumerable<IDragData> selectedItems)
        {
            if (selectedItems != null && selectedItems.Any())
            {
                var uavsTobeAdds = selectedItems.Cast<CrewMobilisationChecklistTemplateViewModel>().Where(chk => UnselectedTemplates == null || !UnselectedTemplates.Contains(chk)).Select(chk => { chk.IsManualCheckSelected = false; return chk; });
                if (uavsTobeAdds != null && uavsTobeAdds.Any())
                {
                    // Removal before adding for the same reason as the add drop, because this
                    // filter tests UnselectedTemplates.
                    SelectedTemplates.RemoveRange(uavsTobeAdds);
                    UnselectedTemplates.AddRange(uavsTobeAdds);
                    _isSelectedChanged = true;
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Each list is cleaned up before its property is set to null, which raises the change
            // notification through Set.
            if (SelectedTemplates != null)
            {
                SelectedTemplates.Cleanup();
                SelectedTemplates = null;
            }

            if (UnselectedTemplates != null)
            {
                UnselectedTemplates.Cleanup();
                UnselectedTemplates = null;
            }

            // Clearing these fields means any later access to the properties builds new commands
            // and drop handlers.
            _addChecklistDropTargetSource = null;
            _removeChecklistDropTargetSource = null;
            _addSelectedCommand = null;
            _removeSelectedCommand = null;
            _selectCommand = null;
            base.Cleanup();
        }
    }
}
