/*
 * Keeps one side of a pair of contract-template lists and moves selected templates to the other
 * side, which is named by ContractTemplateToRemoveList. The add command, the remove command and
 * drag-and-drop all end in AddContractTemplate, called on the receiving collection. It builds new
 * row view models over the same entities, bound to the receiver's own callbacks, and removes the
 * original rows from the receiver's ContractTemplateToRemoveList. Moves run both ways only when
 * the two collections name each other as ContractTemplateToRemoveList. Each change then goes
 * through RaiseCommandChanges, which refreshes both commands and calls the owner's callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data
{
    public class VesselContractTemplateCollectionViewModel : SpecialisedObservableCollection<VesselContractTemplateViewModel>, IDropTarget
    {
        #region Private members
        private Action _raiseCommandChanges;
        /// <summary>
        /// True only while OnDefaultChanged is clearing IsDefault on other rows, so a nested call
        /// made during that loop does nothing.
        /// </summary>
        private bool _isDefault = false;
        /// <summary>
        /// The other side of the pair; moved rows are sent to it and removed from it.
        /// </summary>
        private VesselContractTemplateCollectionViewModel _contractTemplateToRemoveList;
        private RelayCommand<IEnumerable> _addContractTemplateCommand;
        private RelayCommand<IEnumerable> _removeContractTemplateCommand;
        #endregion
        #region Public Members

        public VesselContractTemplateCollectionViewModel ContractTemplateToRemoveList
        {
            get => _contractTemplateToRemoveList;
            set => Set(() => ContractTemplateToRemoveList, ref _contractTemplateToRemoveList, value);
        }
        #endregion

        #region Constructors
        public VesselContractTemplateCollectionViewModel(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }
        private void AddContractTemplate(IEnumerable selectedContractTemplate)
        {
            // The original instances are kept so they can be removed from the sending side. The
            // added rows are new objects over x.Entity, wired to this collection's
            // SelectionChangeAction and OnDefaultChanged. Entries that are not
            // VesselContractTemplateViewModel are skipped.
            var selectedContractTemplates = selectedContractTemplate.OfType<VesselContractTemplateViewModel>().ToList();
            AddRange(selectedContractTemplate.OfType<VesselContractTemplateViewModel>().Where(x => x != null).Select(x => new VesselContractTemplateViewModel(x.Entity, NavigationContext, SelectionChangeAction, OnDefaultChanged)));
            if (ContractTemplateToRemoveList != null)
            {
                // When this collection's peer is the sender, the moved rows are taken out of it
                // and its commands are refreshed.
                ContractTemplateToRemoveList.RemoveRange(selectedContractTemplates);
                ContractTemplateToRemoveList.SelectionChangeAction();
            }
            SelectionChangeAction();
        }
        #endregion

        #region commands
        #region AddContractTemplate
        public RelayCommand<IEnumerable> AddContractTemplateCommand
        {
            get
            {
                return _addContractTemplateCommand ??
                       (_addContractTemplateCommand =
                           new RelayCommand<IEnumerable>(AddSelectedContractTemplate,
                               CanAddSelectedContractTemplate));
            }
        }
        private void AddSelectedContractTemplate(IEnumerable selectedContractTemplate)
        {
            if (selectedContractTemplate != null)
            {
                var filteredCreateAssignmentParameters = selectedContractTemplate.OfType<VesselContractTemplateViewModel>().ToList();
                // CanAddSelectedContractTemplate ignores its argument, so this tests whether any
                // row here is header-selected. The rows are then added to the peer, not to this
                // collection.
                if (filteredCreateAssignmentParameters != null && filteredCreateAssignmentParameters.Any() && CanAddSelectedContractTemplate(filteredCreateAssignmentParameters) && ContractTemplateToRemoveList != null)
                {
                    ContractTemplateToRemoveList.AddContractTemplate(selectedContractTemplate);
                }
            }
            RaiseCommandChanges();
        }
        private bool CanAddSelectedContractTemplate(IEnumerable ContractTemplate)
        {
            // The argument is not used. The command is enabled only when at least one row in this
            // collection has IsContractTemplateHeaderSelected.
            return Items != null && Items.Where(x => x.IsContractTemplateHeaderSelected).Any();
        }
        #endregion
        #region RemoveContractTemplate
        public RelayCommand<IEnumerable> RemoveContractTemplateCommand
        {
            get
            {
                return _removeContractTemplateCommand ??
                       (_removeContractTemplateCommand =
                           new RelayCommand<IEnumerable>(RemoveSelectedContractTemplate,
                               CanRemoveSelectedContractTemplate));
            }
        }
        private void RemoveSelectedContractTemplate(IEnumerable selectedItems)
        {
            var selectedContractTemplate = selectedItems.OfType<VesselContractTemplateViewModel>().ToList();
            if (ContractTemplateToRemoveList != null)
            {
                // Moves the selected rows to the peer exactly as the add command does. Without a
                // peer nothing moves, but the commands are still refreshed.
                ContractTemplateToRemoveList.AddContractTemplate(selectedItems);
            }
            RaiseCommandChanges();
        }
        private bool CanRemoveSelectedContractTemplate(IEnumerable ContractTemplate)
        {
            // Same rule as the add command: enabled when any row here is header-selected.
            return Items != null && Items.Where(x => x.IsContractTemplateHeaderSelected).Any();
        }

        #endregion
        #endregion

        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }
        public void OnDefaultChanged(VesselContractTemplateDetailsViewModel selectedTemplate)
        {
            // Example: rows with TmpId 1, 2 and 3 and a selected template with TmpId 2 leave rows
            // 1 and 3 with IsDefault false. Row 2 is left as it is.
            if (Items != null && Items.Any() && selectedTemplate != null && !_isDefault)
            {
                _isDefault = true;
                Items.Where(x => x.TmpId != selectedTemplate.TmpId).ToList().ForEach(x => x.IsDefault = false);
                _isDefault = false;
                RaiseCommandChanges();
            }
        }

        private void RaiseCommandChanges()
        {
            // The commands are created lazily on first access, so only those already built are
            // refreshed.
            if (_addContractTemplateCommand != null)
            {
                _addContractTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_removeContractTemplateCommand != null)
            {
                _removeContractTemplateCommand.RaiseCanExecuteChanged();
            }
            if(_raiseCommandChanges !=null)
            {
                _raiseCommandChanges();
            }
        }

        #region IDropTarget
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Only the peer's selection is checked; the dragged data itself is not inspected.
            return ContractTemplateToRemoveList != null && ContractTemplateToRemoveList.Where(x => x.IsContractTemplateHeaderSelected).Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // AddContractTemplate keeps only the dragged entries that are
            // VesselContractTemplateViewModel. Those are added here and removed from this
            // collection's peer.
            AddContractTemplate(data);
        }
        #endregion
        public override void Cleanup()
        {
            // Only the reference is dropped; the peer collection itself is not cleaned up here.
            if (_contractTemplateToRemoveList != null)
            {
                _contractTemplateToRemoveList = null;
            }
            _raiseCommandChanges = null;
            _addContractTemplateCommand = null;
            _removeContractTemplateCommand = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// Plain property holder with no behaviour in this code.
    /// </summary>
    public class RankLookupItem
    {
        public bool IsDefaultRank { get; set; }

        public string Identifier { get; set; }

        public string Description { get; set; }

        public string LongDescription { get; set; }

        public string LookupCode { get; set; }
    }
}
