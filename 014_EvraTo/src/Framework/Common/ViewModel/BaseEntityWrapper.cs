/*
 * Wraps one entity for editing and runs its save and delete through the overridable ExecuteSave
 * and ExecuteDelete hooks. Both paths raise the busy count, take a fresh cancellation token and
 * treat a null response as failure. On success they clear the dirty state, show a success alert
 * through the dialog service and broadcast an entity-change message. Once started, each path ends
 * by raising SaveExecuted or DeleteExecuted with the outcome and refreshing command state. Delete
 * can first ask the user to confirm, and IsNew chooses between created and updated until the first
 * successful save.
 */
using System;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.Common.ViewModel
{
    public partial class BaseEntityWrapper<T> : BaseScrollItem<T>
    {
        /// <summary>
        /// Raised at the end of every RaiseCommandChanges, so owners can follow command state
        /// without binding to each command.
        /// </summary>
        public event EventHandler<EventArgs> CommandsChanged = delegate { };
        /// <summary>
        /// Carries true only when the save got a non-null response.
        /// </summary>
        public event EventHandler<EventArgs<bool>> SaveExecuted = delegate { };
        public event EventHandler<EventArgs<bool>> DeleteExecuted = delegate { };

        #region PROPERTIES

        /// <summary>
        /// Cleared after the first successful save, which switches later alerts and change messages
        /// from created to updated.
        /// </summary>
        private bool _isNew;

        public bool IsNew
        {
            get { return _isNew; }
            protected set { _isNew = value; }
        }

        /// <summary>
        /// While false, AddConditionalIsDirty ignores changes. The shorter constructor starts it
        /// true, and SetStartMarkDirty turns it on later.
        /// </summary>
        protected bool IsMarkDirty { get; private set; }
        private readonly bool _confirmDelete;

        #endregion PROPERTIES

        #region ICOMMAND METHODS

        private RelayCommand _saveCommand;
        /// <summary>
        /// The lambda starts Save and returns at its first await, so the command does not wait for
        /// the save to finish.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(async () => await Delete(), CanDelete));

        private RelayCommand _editCommand;
        public RelayCommand EditCommand =>  _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));

        #endregion ICOMMAND METHODS

        /// <summary>
        /// Passes isStartMarkingDirty as true, so this form counts changes from the start.
        /// </summary>
        public BaseEntityWrapper(T entity, INavigationContext context, bool isNew, bool showDeleteConfirmation = true)
            : this(entity, context, isNew, true, showDeleteConfirmation)
        {

        }

        public BaseEntityWrapper(T entity, INavigationContext context, bool isNew, bool isStartMarkingDirty, bool showDeleteConfirmation)
            : base(entity, context)
        {
            // Only this constructor stores these values. The parameterless one leaves IsNew false,
            // delete confirmation off and dirty marking off.
            _isNew = isNew;
            _confirmDelete = showDeleteConfirmation;
            IsMarkDirty = isStartMarkingDirty;
        }

        public BaseEntityWrapper()
        {
        }

        /// <summary>
        /// Called after this wrapper's IsDirty changed.
        /// </summary>
        protected virtual void OnIsDirtyChanged()
        {
        }

        internal override void OnOwnIsDirtyChanged()
        {
            OnIsDirtyChanged();
        }

        /// <summary>
        /// Derived setters call this instead of AddIsDirty, so changes made before IsMarkDirty is
        /// turned on are not counted.
        /// </summary>
        protected void AddConditionalIsDirty()
        {
            if (IsMarkDirty)
            {
                AddIsDirty();
            }
        }

        public void SetStartMarkDirty()
        {
            IsMarkDirty = true;
        }

        #region Edit

        #region METHODS

        public virtual bool CanEdit()
        {
            return !IsBusy && Entity != null;
        }

        public virtual void Edit()
        {
            if (CanEdit())
            {
                ExecuteEdit(Entity);
            }
        }

        /// <summary>
        /// Derived wrappers open their own edit screen here; the base has nothing to edit.
        /// </summary>
        protected virtual void ExecuteEdit(T entity)
        {
        }
        #endregion METHODS

        #endregion Edit

        #region Save

        #region METHODS

        public virtual bool CanSave()
        {
            return !IsBusy && Entity != null;
        }

        public async Task Save()
        {
            bool success = false;

            // Captured before the await, so ExecuteSave receives the instance present when the
            // save started.
            T entity = Entity;

            // If either check fails, nothing runs, not even SaveExecuted.
            if (CanSave() && Validate())
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    UpdateResponse<T> result = await ExecuteSave(entity, token);

                    // A null response means not saved: the dirty state stays, no alert or message
                    // is sent, and SaveExecuted reports false.
                    if (result != null)
                    {
                        ClearIsDirty();

                        if (result.Result != null)
                        {
                            //use keep displaying the same entity, so update the the entity if the result of the save is not null.
                            Entity = result.Result;
                        }

                        // IsNew still holds its old value here, so a first save shows the create
                        // message and sends a Created change. It is cleared only after both.
                        VMService.DialogService.AlertOnUI(MessageType.Success, IsNew ? GetSuccessCreateMessage(Entity) : GetSuccessSaveMessage(Entity));

                        RaiseEntityChangeMessage(IsNew ? ChangeTypes.Created : ChangeTypes.Updated);
                        _isNew = false;
                        RaisePropertyChanged(() => IsNew);

                        success = true;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on success, cancellation and failure alike, so SaveExecuted always
                    // reports the outcome. After any other exception, these calls still run before
                    // the exception propagates.
                    RemoveIsBusy();
                    SaveExecuted(this, new EventArgs<bool>(success));
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Derived wrappers save the entity through their own service here. The base saves nothing
        /// and answers null, which Save treats as not saved.
        /// </summary>
        protected virtual Task<UpdateResponse<T>> ExecuteSave(T entity, CancellationToken token)
        {
            return Task.FromResult<UpdateResponse<T>>(null);
        }
        #endregion METHODS

        #endregion Save

        #region Delete

        #region METHODS

        public virtual bool CanDelete()
        {
            return !IsBusy && Entity != null;
        }

        public async Task Delete()
        {
            if (CanDelete())
            {
                // With confirmation on, the delete runs from the dialog callback and this Task
                // completes before the user answers, so awaiting Delete does not wait for the
                // deletion.
                if (_confirmDelete)
                {
                    // Captured now, so the record the user was asked about is the one deleted even
                    // if Entity changes before the answer.
                    T entity = Entity;
                    string message = GetConfirmDeleteMessage(entity);

                    VMService.DialogService.Confirm(message, res => DeleteEntity(res, entity));
                }
                else
                {
                    await DeleteEntity(true, Entity);
                }
            }
        }

        private async Task DeleteEntity(bool? result, T entity)
        {
            bool success = false;
            // Only an answer equal to true deletes. A null or false answer goes straight to the
            // finally, which still reports DeleteExecuted with false.
            bool doDelete = Equals(result, true);
            try
            {
                // AddIsBusy sits inside the try, so the finally lowers the count even when the
                // answer was no.
                AddIsBusy();
                if (doDelete)
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    UpdateResponse<T> deleteResult = await ExecuteDelete(entity, token);

                    if (deleteResult != null)
                    {
                        ClearIsDirty();
                        // The captured entity, not the current Entity, goes out with the Deleted
                        // message.
                        RaiseEntityChangeMessage(ChangeTypes.Deleted, entity);
                        VMService.DialogService.AlertOnUI(MessageType.Success, GetSuccessDeleteMessage(entity));

                        success = true;
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                DeleteExecuted(this, new EventArgs<bool>(success));
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Derived wrappers delete the entity through their own service here. The base deletes
        /// nothing and answers null, which DeleteEntity treats as not deleted.
        /// </summary>
        protected virtual Task<UpdateResponse<T>> ExecuteDelete(T entity, CancellationToken token)
        {
            return Task.FromResult<UpdateResponse<T>>(null);
        }
        #endregion METHODS

        #endregion Delete

        #region Messages

        protected virtual string GetConfirmDeleteMessage(T entity)
        {
            // string.Format with no arguments returns the text unchanged. Derived wrappers can
            // override these to name the record.
            return string.Format("Delete selected record?");
        }

        protected virtual string GetSuccessDeleteMessage(T entity)
        {
            return string.Format("Record deleted.");
        }

        protected virtual string GetSuccessSaveMessage(T entity)
        {
            return string.Format("Record saved.");
        }

        protected virtual string GetSuccessCreateMessage(T entity)
        {
            return string.Format("Record created.");
        }

        #endregion Messages
        protected override void OnEntityChanged()
        {
            // Commands are refreshed before the base handler runs, because CanSave, CanEdit and
            // CanDelete all need Entity to be non-null.
            RaiseCommandChanges();
            base.OnEntityChanged();
        }

        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        protected virtual void RaiseCommandChanges()
        {
            // Tests the backing fields so commands not yet read are not created. CommandsChanged
            // is raised even when neither command exists.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }

            CommandsChanged(this, new EventArgs());
        }
    }
}
