/*
 * Adds or edits a user defined answer list. RefreshAsync takes the parent id, list id and refresh
 * callback from an EnvironmentalManagementParameter, then loads the list by id or builds an empty
 * detail and an empty value collection. Changes to the detail or the collection re-evaluate the
 * save command, which is enabled only while something is dirty. Saving validates, copies the value
 * entities onto the detail entity and hands the save to the detail view model. Its SaveExecuted
 * event clears dirty flags and, on success, calls back and closes; Cleanup detaches these handlers
 * and releases the state.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start;
    using Microsoft.Practices.ObjectBuilder2;

    /// <summary>
    /// Add/edit user defined list view model
    /// </summary>
    public class AddEditEnvmanAdditionalUserDefinedListViewModel : BaseNavigationViewModel
    {

        #region Private Members

        /// <summary>
        /// Callback taken from the parameter; invoked with true after a successful save, before
        /// this view closes.
        /// </summary>
        private Action<bool> _refreshAfterSave;
        private string _parentId;
        /// <summary>
        /// Null or whitespace means add mode: it sets the title and skips the service lookup.
        /// </summary>
        private string _listId;
        private EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel _userDefinedListDetail;
        private EnvmanAnswerListLibraryEditableCollection _listValues;
        private RelayCommand _saveUserDefinedListCommand;

        #endregion

        #region Public Properties
        public EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel UserDefinedListDetail
        {
            get
            {
                return this._userDefinedListDetail;
            }

            set
            {
                this.Set(() => this.UserDefinedListDetail, ref this._userDefinedListDetail, value);
            }
        }

        public EnvmanAnswerListLibraryEditableCollection ListValues
        {
            get
            {
                return this._listValues;
            }

            set
            {
                this.Set(() => this.ListValues, ref this._listValues, value);
            }
        }

        /// <summary>
        /// Gets the save user defined list command.
        /// </summary>
        /// <value>The save user defined list command.</value>
        public RelayCommand SaveUserDefinedListCommand
        {
            get
            {
                // Created on first access; its CanExecute is only re-queried when
                // RaiseCommandChanges runs.
                return this._saveUserDefinedListCommand ?? (this._saveUserDefinedListCommand = new RelayCommand(this.SaveUserDefinedList, this.CanSaveUserDefinedList));
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditEnvmanAdditionalUserDefinedListViewModel"/> class.
        /// </summary>
        public AddEditEnvmanAdditionalUserDefinedListViewModel()
            : base("Add User Defined List", "Add User Defined List")
        {
            if (this.IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// Refresh the ViewModel Async
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read first because the load depends on _listId.
            this.ExtractParameters(parameter);
            await this.GetViewData();
        }

        public override void RaiseCommandChanges()
        {
            // Hooked to the detail's PropertyChanged and to ListValues.ExternalChanges, so edits
            // in either place re-query whether save is allowed.
            if (this.SaveUserDefinedListCommand != null)
            {
                this.SaveUserDefinedListCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Close()
        {
            // Clears this view model, its context and the dirty parent contexts above it before
            // the base close runs.
            this.ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
                this.ClearParentNavigationContextDirty(this.NavigationContext.ParentNavigationContext);
            }
            base.Close();
        }

        public override bool Validate()
        {
            var isValid = true;
            // A missing detail makes the result false, but the value checks below still run.
            isValid = this.UserDefinedListDetail != null && this.UserDefinedListDetail.Validate();
            // Only values not flagged deleted count: a list whose two values are both deleted
            // raises the alert and fails.
            if (this.ListValues == null || !this.ListValues.Any(x=>!x.IsDeleted))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "List should have atleast one value.");
                isValid = false;
            }
            else
            {
                // The non-short-circuit & makes every value's Validate run even after an earlier
                // one returns false; deleted values are validated too.
                this.ListValues.ToList().ForEach(x => isValid = x.Validate() & isValid);
            }
                return isValid;
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the ids, callback and title from the previous
            // refresh unchanged.
            if (parameter is EnvironmentalManagementParameter parameters)
            {
                this._parentId = parameters.ParentId;
                this._listId = parameters.EllId;
                this._refreshAfterSave = parameters.RefreshAfterSave;
                this.Title = string.IsNullOrWhiteSpace(this._listId)? "Add User Defined List" : "Edit User Defined List";
            }
        }


        /// <summary>
        /// Gets the view data.
        /// </summary>
        /// <returns>Task object for method</returns>
        private async Task GetViewData()
        {
            this.AddIsBusy();
            // Releases the token of any earlier load before creating the one passed to this load.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                await this.GetUserDefinedListDetails(cancelToken);
            }
            finally
            {
                // The busy indicator is removed even if the load throws.
                this.RemoveIsBusy();
            }
        }

        private async Task GetUserDefinedListDetails(CancellationToken cancelToken)
        {
            try
            {
                EnvmanAdditionalDetailsAnswerListLibraryResponse userDefinedList = null;
                // With no id the service is not called and userDefinedList stays null.
                if (!string.IsNullOrWhiteSpace(this._listId))
                {
                    userDefinedList = await this.VMService.DataService.VesselEnvManService.GetUserDefinedListById(this._listId, cancelToken);
                }
                // Also reached with an id when the service returns null; both cases fall back to
                // an empty form.
                if (userDefinedList !=null)
                {
                    this.UserDefinedListDetail = new EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(userDefinedList, this.NavigationContext);
                    this.ListValues = new EnvmanAnswerListLibraryEditableCollection(this.NavigationContext, userDefinedList.ListValues);
                    // Refresh is only called on the loaded path, not for the new empty collection.
                    this.ListValues.Refresh();
                }
                else
                {
                    this.UserDefinedListDetail = new EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(this.NavigationContext);
                    this.ListValues = new EnvmanAnswerListLibraryEditableCollection(this.NavigationContext,null);
                }
                this.UserDefinedListDetail.PropertyChanged += this.UserDefinedListDetail_PropertyChanged;
                this.UserDefinedListDetail.SaveExecuted += this.UserDefinedListDetail_SaveExecuted;

                // Collection edits report through this delegate so the save command's state
                // follows them.
                this.ListValues.ExternalChanges = this.RaiseCommandChanges;
            }
            catch (OperationCanceledException)
            {
            }
        }

        private void UserDefinedListDetail_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.RaiseCommandChanges();
        }
        private void UserDefinedListDetail_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (this.ListValues != null)
            {
                // Dirty flags on the collection and on every item are cleared whatever the save
                // outcome, which disables the save command until the next edit.
                if (this.ListValues.Any())
                {
                    this.ListValues.ClearIsDirty();
                    this.ListValues.ToList().ForEach(x => x.ClearIsDirty());
                }
            }
            
            // Only a true payload counts as success; otherwise the view stays open with the flags
            // already cleared.
            if (eventArgs != null && eventArgs.Data)
            {
                if (this._refreshAfterSave != null)
                {
                    this._refreshAfterSave(true);
                }

                this.CloseAfterSave();
            }

        }

        private bool CanSaveUserDefinedList()
        {
            // Example: a loaded list with no edits gives false on both sides, so save is disabled;
            // changing one value marks it dirty and enables save.
            return (this.UserDefinedListDetail != null && this.UserDefinedListDetail.IsDirty) || (this.ListValues!=null && this.ListValues.Any(x=>x.IsDirty));
        }

        private void SaveUserDefinedList()
        {
            if (this.Validate())
            {
                // Validate has already ensured the collection exists and holds a value not flagged
                // deleted; every entity is copied, deleted ones included.
                if (this.ListValues != null && this.ListValues.Any())
                {
                    this.UserDefinedListDetail.Entity.ListValues = this.ListValues.Select(x => x.Entity).ToList();
                }

                // The command returns at once; the save continues in SaveUserDefinedListAsync.
                Task t = this.SaveUserDefinedListAsync();
            }
        }
        private async Task SaveUserDefinedListAsync()
        {
            this.AddIsBusy();

            try
            {
                // The detail saves its own entity, whose ListValues were just replaced in
                // SaveUserDefinedList.
                await this.UserDefinedListDetail.Save();
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Walks up the parent chain, stopping at the first ancestor that is null or not dirty;
        /// with a dirty parent and a clean grandparent, only the parent is cleared.
        /// </summary>
        private void ClearParentNavigationContextDirty(INavigationContext navigationContext)
        {
            //if navigation context is null nothing needs to be done.
            while (navigationContext != null && navigationContext.IsDirty)
            {
                navigationContext.ClearIsDirty();
                this.ClearParentNavigationContextDirty(navigationContext.ParentNavigationContext);
            }
        }

        /// <summary>
        /// Called before the view model is disposed.
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are removed before the detail is cleaned up so it no longer references this
            // view model.
            if (this._userDefinedListDetail != null)
            {
                this._userDefinedListDetail.PropertyChanged -= this.UserDefinedListDetail_PropertyChanged;
                this._userDefinedListDetail.SaveExecuted -= this.UserDefinedListDetail_SaveExecuted;
                this._userDefinedListDetail.Cleanup();
                this._userDefinedListDetail = null;
            }
            if (this._listValues != null)
            {
                if (this._listValues.Any())
                {
                    // Each item is cleaned up before the collection is emptied and dropped.
                    this._listValues.ForEach(x => x.Cleanup());
                }
                this._listValues.Clear();
                this._listValues = null;
            }
            if (this._saveUserDefinedListCommand != null)
            {
                this._saveUserDefinedListCommand = null;
            }
            if (this._refreshAfterSave!=null)
            {
                this._refreshAfterSave = null;
            }
            // Base cleanup runs last, after this view model's own state is released.
            base.Cleanup();
        }

    }
}
