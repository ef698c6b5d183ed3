/*
 * Backs an editable list of T whose Add and Delete commands depend on busy state, edit mode and
 * the selected item. An editor such as a grid drives editing through the public object-typed
 * calls, which cast to T and pass the work to protected virtual hooks that do nothing in the base.
 * Every change to selection, busy state or edit mode ends in RaiseCommandChanges, so bound buttons
 * re-query CanExecute. Refresh takes a fresh cancellation token, empties the list and awaits the
 * abstract RefreshItems, and the busy count stays raised for the whole load.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract partial class BaseEditableCollection<T> : SpecialisedObservableCollection<T>, IEditableCollection where T : new()
    {
        #region PROPERTIES
        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Its setter calls OnSelectedItemChanged only on a real change, which refreshes command
        /// state.
        /// </summary>
        private T _selectedItem;
        #endregion PROPERTIES


        #region GETTERS & SETTER

        /// <summary>
        /// BeginEdit sets this and EndEdit clears it. While it is true, CanAdd and CanDelete both
        /// return false.
        /// </summary>
        public bool IsInEditMode { get; private set; }

        /// <summary>
        /// Built on first read and kept until Cleanup. Derived classes change the entries by
        /// overriding InitialiseContextMenu.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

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

        /// <summary>
        /// Null until a caller, or the grid that shows the collection, assigns one; Cleanup sets it
        /// back to null, which Add checks for.
        /// </summary>
        private Action _addMethodAction;

        /// <summary>
        /// Add only runs this action, so the Add command has no effect until one is assigned.
        /// </summary>
        public Action AddMethodAction
        {
            get { return _addMethodAction; }
            set
            {
                Set(() => AddMethodAction, ref _addMethodAction, value);
            }
        }
        #endregion GETTERS & SETTER

        #region ICOMMAND METHODS

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        { get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); } }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        { get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); } }
        #endregion ICOMMAND METHODS

        protected BaseEditableCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }

        #region BASIC VIRTUAL METHODS

        protected virtual void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        protected virtual void ResetItems()
        {
            // Items are cleaned up before Clear, while they are still in the list. Refresh calls
            // this before loading.
            CleanupItems();
            Clear();
        }

        #region MENUITEMS

        /// <summary>
        /// Reading DeleteCommand here creates that command, so the menu entry and the view share
        /// one instance.
        /// </summary>
        protected virtual List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                }
            };
        }
        #endregion MENUITEMS

        #endregion BASIC VIRTUAL METHODS

        #region CRUD VIEWMODEL METHODS

        #region DELETE


        protected virtual bool CanDelete()
        {
            // Example: with nothing busy, no edit running and a row selected, this returns true.
            // Starting an edit or a load turns it false until EndEdit runs or the load finishes.
            return !IsBusy && !IsInEditMode && SelectedItem != null;
        }

        #endregion DELETE

        #region UPDATE

        protected virtual void UpdateItem(T item)
        {

        }
        #endregion UPDATE


        #region VALIDATE

        protected virtual bool ValidateItem(T item, IDictionary<string, object> oldValues)
        {
            return true;
        }
        #endregion VALIDATE

        /// <summary>
        /// Tests the backing fields, so a command the view never read is not created just to
        /// notify.
        /// </summary>
        protected virtual void RaiseCommandChanges()
        {
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion CRUD VIEWMODEL METHODS

        #region ONLY USED PER COMPONENT

        public virtual object Create()
        {
            // The new() constraint on T supplies a blank item for the editor.
            return new T();
        }

        protected virtual void OnSelectedItemsChanged(IEnumerable items)
        {
            RaiseCommandChanges();
        }

        public virtual string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to delete the selected item?";
        }

        #endregion ONLY USED PER COMPONENT

        #region REFRESH
        public override async void Refresh()
        {
            // A new token is made for each call and passed to RefreshItems.
            // OperationCanceledException from the load is swallowed, and the finally lowers the
            // busy count on every outcome.
            AddIsBusy();

            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                ResetItems();
                // The list was emptied just above, so RefreshItems adds into an empty collection.
                await RefreshItems(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public abstract Task RefreshItems(CancellationToken token);

        #endregion REFRESH

        protected override void OnIsBusyChanged()
        {
            base.OnIsBusyChanged();

            // Busy state feeds CanAdd and CanDelete, so the commands are re-queried whenever it
            // changes.
            RaiseCommandChanges();
        }

        #region Delete

        protected void Delete()
        {
            if (CanDelete())
            {
                // Nothing is removed until the user answers. The dialog's Closed callback receives
                // the answer, and only a value equal to true runs ExecuteDelete.
                var p = new DialogParameters
                {
                    Content = GetDeleteConfirmationMessage(),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        // Equals compares the boxed answer, so a null or false answer deletes
                        // nothing.
                        if (Equals(value, true))
                        {
                            // The busy count around the delete disables both commands while it
                            // runs. ExecuteDelete is synchronous, so RemoveIsBusy follows it
                            // directly.
                            AddIsBusy();
                            ExecuteDelete();
                            RemoveIsBusy();
                        }
                    }
                };

                VMService.DialogService.Confirm(p);
            }
        }

        /// <summary>
        /// Runs once the user has confirmed; by default the selected item leaves the list.
        /// </summary>
        protected virtual void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                Remove(SelectedItem);
            }
        }

        #endregion Delete

        #region Add
        protected bool CanAdd()
        {
            return !IsBusy && !IsInEditMode;
        }

        /// <summary>
        /// Private, so this is reachable only through AddCommand.
        /// </summary>
        private void Add()
        {
            if (AddMethodAction != null)
            {
                AddMethodAction();
            }
        }
        #endregion Add

        #region EDIT

        public void Delete(object item)
        {
            // The cast throws InvalidCastException when item is some other type. Unlike the Delete
            // command, this path asks no confirmation and goes straight to DeleteItem.
            var record = (T)item;
            if (record != null)
                DeleteItem(record);
        }

        protected virtual void DeleteItem(T item)
        {

        }

        public void BeginEdit(object item, ref bool cancel)
        {
            // cancel is never set here, so the editor always goes ahead. Only a non-null record
            // switches edit mode on.
            var record = (T)item;
            if (record != null)
            {
                IsInEditMode = true;
                RaiseCommandChanges();
            }
        }

        public void EndEdit(object item)
        {
            var record = (T)item;
            if (record != null)
            {
                IsInEditMode = false;
                RaiseCommandChanges();
            }
        }

        public void CancelEdit(object item, IDictionary<string, object> oldValues)
        {
            var record = (T)item;
            if (record != null)
            {
                // Passes oldValues on to the Cancel hook, which does nothing in the base.
                Cancel(record, oldValues);
                RaiseCommandChanges();
            }
        }

        protected virtual void Cancel(T item, IDictionary<string, object> oldValues)
        {

        }

        public void Update(object item)
        {
            var record = (T)item;
            if (record != null)
                UpdateItem(record);
            // Command changes are raised even when the record is null.
            RaiseCommandChanges();
        }

        public bool Validate(object item, IDictionary<string, object> oldValues)
        {
            var record = (T)item;
            // A null record fails validation. Otherwise ValidateItem decides, and in the base it
            // accepts everything.
            if (record != null)
                return ValidateItem(record, oldValues);
            return (false);
        }

        #endregion EDIT

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<T> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
            // The base OnSelectedItemsChanged also calls RaiseCommandChanges, so with no override
            // CanExecuteChanged is raised twice for each selection change.
            OnSelectedItemsChanged(selectedItems);
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Drops the menu, commands and add action so the next read rebuilds them. The selected
            // item is cleaned up only if it implements ICleanup.
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_deleteCommand != null)
            {
                _deleteCommand = null;
            }

            if (_addCommand != null)
            {
                _addCommand = null;
            }

            if (_addMethodAction != null)
            {
                _addMethodAction = null;
            }

            if (_selectedItem is ICleanup)
            {
                ((ICleanup)_selectedItem)?.Cleanup();
            }

            base.Cleanup();
        }
    }
}
