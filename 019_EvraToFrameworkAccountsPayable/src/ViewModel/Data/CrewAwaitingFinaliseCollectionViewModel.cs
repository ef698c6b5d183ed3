/*
 * Holds the crew invoice beneficiary rows awaiting finalisation and drives a side detail panel
 * from the selection. When exactly one row is selected it enables the side detail and broadcasts
 * that row through the default messenger, tagged with the navigation context ID. Otherwise it
 * disables the panel. Removing rows goes through a lazily built command and then calls back to the
 * owner through the action given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    /// <summary>
    /// Invoice collection
    /// </summary>
    public class CrewAwaitingFinaliseCollectionViewModel : BaseEditableCollection<CrewInvoiceBeneficiaryDetailViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Callback from the owner, run after rows are removed so the owner can refresh its own
        /// commands; it is set to null in Cleanup.
        /// </summary>
        private Action _raiseCommandChangesAction;

        private bool _isSideDetailEnable;
        private RelayCommand _removeItemCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether to enable side detail
        /// </summary>
        public bool IsSideDetailEnable
        {
            get { return _isSideDetailEnable; }
            set { Set(() => IsSideDetailEnable, ref _isSideDetailEnable, value); }
        }

        /// <summary>
        /// Gets remove item command
        /// </summary>
        public RelayCommand RemoveItemCommand
        {
            get
            {
                // The command is built on first access; until then RaiseCommandChanges has nothing
                // to refresh for it.
                return _removeItemCommand ?? (_removeItemCommand = new RelayCommand(RemoveFromList, CanRemove));
            }
        }

        #endregion

        #region Constructor

        public CrewAwaitingFinaliseCollectionViewModel(INavigationContext navigationContext, Action raiseCommandChangesAction)
            : base(navigationContext) 
        {
            _raiseCommandChangesAction = raiseCommandChangesAction;
        }

        #endregion

        #region Overrides

        public override System.Threading.Tasks.Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        protected override void RaiseCommandChanges()
        {
            // The null check skips the refresh when RemoveItemCommand has never been read.
            if (_removeItemCommand != null)
                _removeItemCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            // The side detail opens only for a single selection; selecting none or two or more
            // rows disables it.
            if (SelectedItems != null && SelectedItems.Any() && SelectedItems.Count == 1)
            {
                IsSideDetailEnable = true;

                if (IsSideDetailEnable)
                {
                    Messenger.Default.Send(new SelectionMessage<CrewInvoiceBeneficiaryDetailViewModel>(
                        SelectedItems.FirstOrDefault(),
                        this.NavigationContext.ID,
                        null));
                }
            }
            else
            {
                IsSideDetailEnable = false;
            }

            // Re-evaluates CanRemove here, so the remove button follows the new selection before
            // the base class handles it.
            RaiseCommandChanges();

            base.OnSelectedItemsChanged(items);
        }

        private void RemoveFromList()
        {
            // Each selected row has its dirty flag cleared before it leaves the collection.
            foreach (var item in this.SelectedItems)
            {
                item.ClearIsDirty();
                this.Remove(item);
            }

            // The owner is told only after all selected rows have gone.
            if (_raiseCommandChangesAction != null)
                _raiseCommandChangesAction();
        }

        private bool CanRemove()
        {
            // Removal is allowed whenever at least one row is selected.
            return SelectedItems != null && SelectedItems.Any();
        }

        #endregion

        #region Cleanup


        public override void Cleanup()
        {
            // Drops the command and the callback so neither keeps the owner or this collection
            // referenced.
            _removeItemCommand = null;
            _raiseCommandChangesAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
