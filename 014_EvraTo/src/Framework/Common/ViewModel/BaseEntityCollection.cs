/*
 * Backs a list of entities T whose Add, Edit and Delete commands pass their work to protected
 * hooks that do nothing in the base. Selection drives CanEdit and CanDelete. Each selection change
 * re-queries the commands and, when a navigation context exists, sends a SelectionMessage with the
 * item and the context's ID through the default Messenger. Loading goes through the sealed
 * Refresh, which swaps the cancellation token, resets the list and awaits the protected
 * Refresh(token). EntityCreated, EntityUpdated, EntityDeleted and EntityUpdatedMessage all reload
 * the whole list that way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract partial class BaseEntityCollection<T> : SpecialisedObservableCollection<T>
    {
        #region PROPERTIES
        /// <summary>
        /// Built on first read of ContextMenu. Cleanup calls Cleanup on each entry before dropping
        /// the list.
        /// </summary>
        private List<MenuItem> _contextMenu;
        private T _selectedItem;
        #endregion PROPERTIES

        #region GETTERS & SETTER
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        /// <summary>
        /// Set notifies and calls OnSelectedItemChanged only when the value differs, so assigning
        /// the same item again sends no selection message.
        /// </summary>
        public T SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }
        #endregion GETTERS & SETTER

        #region ICOMMAND METHODS

        /// <summary>
        /// Each command is created on first read, and RaiseCommandChanges notifies only commands
        /// that already exist.
        /// </summary>
        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        { get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); } }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        { get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); } }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        { get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); } }

        #endregion ICOMMAND METHODS

        protected BaseEntityCollection(INavigationContext context) : base(context)
        {
        }

        protected BaseEntityCollection()
        {
        }

        #region BASIC VIRTUAL METHODS

        #region MENUITEMS

        /// <summary>
        /// Reading EditCommand and DeleteCommand here creates both, so the menu binds the same
        /// instances as the view.
        /// </summary>
        protected virtual List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                },
                new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                },
            };
        }
        #endregion MENUITEMS
        protected virtual void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (_editCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion BASIC VIRTUAL METHODS

        #region Add

        #region Methods
        protected virtual bool CanAdd()
        {
            // The base always allows adding, and ExecuteAdd decides what adding means.
            return true;
        }

        public void Add()
        {
            if (CanAdd())
            {
                ExecuteAdd();
            }
        }

        /// <summary>
        /// Derived lists open their own add screen here; the base has nothing to add.
        /// </summary>
        protected virtual void ExecuteAdd()
        {
        }
        #endregion Methods

        #endregion Add

        #region Edit

        #region Methods
        protected virtual bool CanEdit()
        {
            return SelectedItem != null;
        }

        protected void Edit()
        {
            if (CanEdit())
            {
                // CanEdit has just checked that SelectedItem is not null.
                ExecuteEdit(SelectedItem);
            }
        }

        /// <summary>
        /// Derived lists open their own edit screen for the item here; the base has nothing to edit.
        /// </summary>
        protected virtual void ExecuteEdit(T item)
        {
        }
        #endregion Methods

        #endregion Edit

        #region Delete

        #region Methods
        protected virtual bool CanDelete()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// async void command handler; RemoveIsBusy runs in a finally, so the collection is not
        /// left marked busy.
        /// </summary>
        private async void Delete()
        {
            if (CanDelete())
            {
                AddIsBusy();
                try
                {
                    // SelectedItem is read before the await, so the delete applies to the item
                    // selected when the command ran, even if the selection changes while it is in
                    // progress.
                    await ExecuteDelete(SelectedItem);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Derived lists delete the item through their own service here; the base deletes nothing.
        /// </summary>
        protected virtual Task ExecuteDelete(T item)
        {
            // Returns a completed task, so Delete awaits nothing and the busy count drops straight
            // back.
            return Task.FromResult((object) null);
        }
        #endregion Methods

        #endregion Delete

        protected virtual void OnSelectedItemChanged()
        {
            RaiseCommandChanges();

            // Without a navigation context no SelectionMessage is sent. The context's ID ties the
            // message to this context.
            if (NavigationContext != null)
            {
                Messenger.Default.Send(new SelectionMessage<T>(SelectedItem, NavigationContext.ID));
            }
        }

        /// <summary>
        /// Derived lists override this to fill the collection. The base completes at once, so a
        /// Refresh leaves the list empty after Reset.
        /// </summary>
        protected virtual async Task Refresh(CancellationToken token)
        {
            await Task.FromResult((object) null);
        }

        protected virtual void OnSelectedItemsChanged(IEnumerable items)
        {
            RaiseCommandChanges();
        }

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<T> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
            OnSelectedItemsChanged(selectedItems);
            // The base OnSelectedItemsChanged also calls RaiseCommandChanges, so with no override
            // CanExecuteChanged is raised twice for each selection change.
            RaiseCommandChanges();
        }

        protected void EntityUpdated(T item)
        {
            // Reloads the whole list through the sealed Refresh rather than changing the one item.
            Refresh();
        }

        protected void EntityCreated(T item)
        {
            Refresh();
        }

        protected void EntityDeleted(T item)
        {
            Refresh();
        }

        protected override void OnIsBusyChanged()
        {
            base.OnIsBusyChanged();

            // Derived CanAdd, CanEdit or CanDelete may depend on IsBusy, so the commands are
            // re-queried on every busy change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sealed so derived classes change loading only through Refresh(token). RemoveIsBusy sits
        /// in a finally, so it runs on success, cancellation or any other exception.
        /// </summary>
        public sealed override async void Refresh()
        {
            // Raising busy first keeps the list marked busy across both the reset and the load.
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                // A new token is made for each call and handed to Refresh(token) for the load to
                // observe.
                CancellationToken token = CreateCurrentCancelationToken();
                Reset();
                // OperationCanceledException from the load is swallowed. Any other exception is
                // rethrown, and the finally still lowers the busy count as it leaves.
                await Refresh(token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected void EntityUpdatedMessage(EntityChangedMessage<T> message)
        {
            Refresh();
        }

        public override void Cleanup()
        {
            // Cleans each menu entry, then drops the list so the next read rebuilds it.
            if (ContextMenu != null)
            {
                if (ContextMenu.Any())
                    _contextMenu.ForEach(x => x.Cleanup());
                _contextMenu.Clear();
                _contextMenu = null;
            }

            // This goes through the setter, so a non-null selection triggers OnSelectedItemChanged
            // and, with a context, a SelectionMessage carrying default(T).
            SelectedItem = default(T);

            // Dropped commands are rebuilt on their next read.
            _addCommand = null;
            _editCommand = null;
            _deleteCommand = null;

            base.Cleanup();
        }

        /// <summary>
        /// Sets the field and raises the property change when the value differs, then runs
        /// onChanged; true when it changed.
        /// </summary>
        protected bool SetProperty<TValue>(ref TValue field, TValue value, Action onChanged = null, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Example: with field 3 and value 3 it returns false and raises nothing. With field 3
            // and value 4 it stores 4, raises the change for the calling property's name, then
            // runs onChanged.
            if (Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChanged(propertyName);
            onChanged?.Invoke();
            return true;
        }
    }
}
