/*
 * Wraps one record and runs its save and delete under the busy state and a cancellation token.
 * Save goes through SaveAsync, which checks CanSave and Validate and then awaits ExecuteSave. A
 * successful save marks the record clean and no longer new, and sends a Created or Updated change
 * message. Delete confirms through the dialog service, then DeleteEntity awaits ExecuteDelete and
 * sends a Deleted message on success. Both paths end by raising their outcome event and
 * re-evaluating the commands. Cleanup detaches listeners and drops the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// A record added or edited in a list or form: Save validates it and hands it to ExecuteSave,
    /// Delete asks for confirmation and hands it to ExecuteDelete; derived classes save and delete
    /// through their own service.
    /// </summary>
    public abstract class BaseAddEditViewModel<T> : BaseWrapper<T>
    {
        #region Fields

        /// <summary>
        /// Changed only by the constructors and by a successful save, which sets it to false.
        /// </summary>
        private bool _isNew;
        private RelayCommand _saveCommand;
        private RelayCommand _deleteCommand;

        #endregion

        #region Events

        /// <summary>
        /// The empty delegate lets the event be raised without a null check.
        /// </summary>
        public event EventHandler<EventArgs<bool>> SaveExecuted = delegate { };

        public event EventHandler<EventArgs<bool>> DeleteExecuted = delegate { };

        #endregion

        #region Constructors

        /// <summary>
        /// For a reference T this wraps null, so CanSave and CanDelete stay false until Entity is
        /// set.
        /// </summary>
        protected BaseAddEditViewModel()
            : base(default(T))
        {
        }

        /// <summary>
        /// A new record: an empty entity when T can be created without arguments.
        /// </summary>
        protected BaseAddEditViewModel(INavigationContext context, bool isNew)
            : base(isNew ? CreateEntity() : default(T), context)
        {
            _isNew = isNew;
        }

        protected BaseAddEditViewModel(INavigationContext context, T entity)
            : this(context, entity, false)
        {
        }

        protected BaseAddEditViewModel(INavigationContext context, T entity, bool isNew)
            : base(entity, context)
        {
            _isNew = isNew;
        }

        private static T CreateEntity()
        {
            // The check comes first because Activator.CreateInstance<T> needs a public
            // parameterless constructor. Without one, default(T) is wrapped instead.
            return typeof(T).GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance<T>() : default(T);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The record has not been saved yet.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            protected set { Set(() => IsNew, ref _isNew, value); }
        }

        /// <summary>
        /// Built once; CanSave is virtual, so derived classes can add conditions to it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        #endregion

        #region Save

        public virtual bool CanSave()
        {
            return !IsBusy && Entity != null;
        }

        /// <summary>
        /// Saves the record when it is valid; SaveExecuted tells the outcome.
        /// </summary>
        public virtual async void Save()
        {
            await SaveAsync(true);
        }

        protected async Task<bool> SaveAsync(bool refreshOnSave)
        {
            var success = false;
            // A refused or invalid save returns false at once, with no busy change, no
            // SaveExecuted event and no command refresh.
            if (!CanSave() || !Validate())
            {
                return false;
            }

            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Captured before IsNew becomes false below, so the first save of a new record
                // reports Created and later saves report Updated.
                var wasNew = IsNew;

                var result = await ExecuteSave(Entity, refreshOnSave, token);
                if (result != null && result.OperationSuccess)
                {
                    // A successful response with a null Result keeps the current Entity.
                    if (result.Result != null)
                    {
                        Entity = result.Result;
                    }

                    ClearIsDirty();
                    IsNew = false;
                    RaiseEntityChangeMessage(wasNew ? ChangeTypes.Created : ChangeTypes.Updated);
                    success = true;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // Raised in finally after the busy count drops, so handlers see a not-busy
                // wrapper. Every attempt that passed validation raises it, cancelled ones with
                // false.
                SaveExecuted(this, new EventArgs<bool>(success));
                RaiseCommandChanges();
            }

            return success;
        }

        /// <summary>
        /// Saves the record through the derived class's service; null or an unsuccessful response
        /// means not saved.
        /// </summary>
        protected virtual Task<UpdateResponse<T>> ExecuteSave(T entity, bool refreshOnSave, CancellationToken token)
        {
            // Without an override every save reports false and the record stays dirty and new.
            return Task.FromResult<UpdateResponse<T>>(null);
        }

        #endregion

        #region Delete

        public virtual bool CanDelete()
        {
            return !IsBusy && Entity != null;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the record; DeleteExecuted tells the outcome.
        /// </summary>
        public virtual void Delete()
        {
            if (!CanDelete())
            {
                return;
            }

            var entity = Entity;
            // Entity is captured before the dialog opens, so the record deleted is the one the
            // confirmation was shown for. Any answer but true counts as refusal.
            VMService.DialogService.Confirm(GetConfirmDeleteMessage(entity), async answer => await DeleteEntity(answer == true, entity));
        }

        private async Task DeleteEntity(bool confirmed, T entity)
        {
            var success = false;
            // A refusal skips the service call but still raises DeleteExecuted with false.
            if (confirmed)
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var result = await ExecuteDelete(entity, CreateCurrentCancelationToken());
                    if (result != null && result.OperationSuccess)
                    {
                        ClearIsDirty();
                        // Sends the captured record even if Entity has changed since the dialog
                        // opened.
                        RaiseEntityChangeMessage(ChangeTypes.Deleted, entity);
                        success = true;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Reached after a refusal, a completed call or a cancellation. Any other exception
            // from ExecuteDelete leaves before this line.
            DeleteExecuted(this, new EventArgs<bool>(success));
            RaiseCommandChanges();
        }

        protected virtual Task<UpdateResponse<T>> ExecuteDelete(T entity, CancellationToken token)
        {
            return Task.FromResult<UpdateResponse<T>>(null);
        }

        /// <summary>
        /// Overridable so derived classes can name the record in the confirmation.
        /// </summary>
        protected virtual string GetConfirmDeleteMessage(T entity)
        {
            return "Are you sure you want to delete this record?";
        }

        #endregion

        public void RaiseCommandChanges()
        {
            // Null-conditional so commands never accessed are not built just to be refreshed.
            _saveCommand?.RaiseCanExecuteChanged();
            _deleteCommand?.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            // Replacing the handlers drops every subscriber, and nulling the commands makes the
            // next access build new ones.
            SaveExecuted = delegate { };
            DeleteExecuted = delegate { };
            _saveCommand = null;
            _deleteCommand = null;
            base.Cleanup();
        }
    }
}
