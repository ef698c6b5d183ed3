/*
 * Backs a tab that lists chase settings and lets the user save or discard edits to them. The
 * constructor builds the settings collection and passes it a callback to RaiseCommandChanges.
 * Refresh clears dirty flags, gives the collection a fresh paged request and reloads it. Save
 * sends only the dirty items' entities to the purchasing API. On success it clears dirty state on
 * this tab, its navigation context and the parent context, then calls the owner's refresh action.
 * Cancel asks for confirmation only when the context is dirty, and on a yes reloads the collection
 * and clears the same flags.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance;
using EvraTo.Framework.Common.Services;



namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseMaintainerDetailsTabViewModel : TabItemViewModel
    {
        #region Private Variables
        bool _isEditable;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Owner-supplied callback run after a successful save or a confirmed cancel; it may be
        /// null, so each call is guarded, and Cleanup drops it.
        /// </summary>
        private Action _refreshParent;

        #endregion


        #region Properties

        private ChaseSettingCollectionViewModel _ChaseSettingsCollection;
        public ChaseSettingCollectionViewModel ChaseSettingsCollection
        {
            get
            {
                return _ChaseSettingsCollection;
            }
            set
            {
                Set(() => ChaseSettingsCollection, ref _ChaseSettingsCollection, value);
            }
        }

        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }
            set
            {
                Set(() => IsEditable, ref _isEditable, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily on first access. Its can-execute follows
                // NavigationContext.IsDirty, so the button only updates when RaiseCommandChanges
                // is called.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), () => CanSave()));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => Cancel()));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The editable flag is written to the backing field, not the property, so no change
        /// notification is raised while constructing.
        /// </summary>
        public ChaseMaintainerDetailsTabViewModel(INavigationContext navigationContext, bool IsEditableField, Action action) : base(navigationContext, "DETAILS", true)
        {
            ChaseSettingsCollection = new ChaseSettingCollectionViewModel(this.NavigationContext, () => RaiseCommandChanges());
            _refreshParent = action;
            _isEditable = IsEditableField;
        }

        /// <summary>
        /// This constructor leaves ChaseSettingsCollection null; Refresh creates it when missing.
        /// </summary>
        public ChaseMaintainerDetailsTabViewModel() { }
        #endregion


        #region SavingChanges
        private bool CanSave()
        {
            // With no navigation context there is nothing to track, so saving is disabled.
            return NavigationContext != null ? NavigationContext.IsDirty : false;
        }

        private async Task Save()
        {

            var token = CreateCurrentCancelationToken();
            bool? result = null;
            // Only rows flagged dirty are sent; if none are dirty an empty list is still
            // submitted.
            var request = ChaseSettingsCollection.Where(x => x.IsDirty).Select(x => x.Entity).ToList();
            AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves result null, which falls through to the
                // failure alert below.
                result = await VMService.DataService.SSVesselPurchasingAPI.SaveChaseSettingDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // result is a bool?, so both null (cancelled) and false count as failure.
            if (result != null && result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Chase Setting(s) saved successfully.");
                this.ClearIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();

                    if (NavigationContext.ParentNavigationContext != null)
                        NavigationContext.ParentNavigationContext.ClearIsDirty();

                }
                if (_refreshParent != null)
                    _refreshParent();
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Failed to save Chase Setting(s).");
            // Runs on both outcomes so Save and Cancel pick up the cleared or unchanged dirty
            // state.
            RaiseCommandChanges();

        }
        #endregion

        #region CancelChanges
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", new Action<bool?>((obj) =>
                 {
                     // A dismissed dialog (null) is treated the same as answering no.
                     if (obj != null && obj == true)
                     {
                         CanCancel();
                         this.ChaseSettingsCollection.Refresh();
                         if (NavigationContext != null)
                         {
                             NavigationContext.ClearIsDirty();

                             if (NavigationContext.ParentNavigationContext != null)
                                 NavigationContext.ParentNavigationContext.ClearIsDirty();

                         }

                         if (_refreshParent != null)
                             _refreshParent();
                     }

                 }));
            }
            // Runs whether or not the confirmation dialog was shown.
            RaiseCommandChanges();
        }

        public bool CanCancel()
        {
            // True if either the collection or the navigation context has unsaved changes; a null
            // on either side counts as not dirty.
            return (ChaseSettingsCollection != null && ChaseSettingsCollection.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);

        }
        #endregion

        #region Refresh
        private void RaiseCommandChanges()
        {
            // Commands are built lazily and may not exist yet, hence the null checks.
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null) _cancelCommand.RaiseCanExecuteChanged();
        }

        private void ClearDirty()
        {
            if (_ChaseSettingsCollection != null)
            {
                // ToList is used so ForEach can clear the flag on every item in the collection.
                _ChaseSettingsCollection.ToList().ForEach(x => x.ClearIsDirty());
            }
            this.ClearIsDirty();
        }
        #endregion Refresh

        /// <summary>
        /// Dirty flags are cleared before reloading so the fresh data does not inherit stale dirty
        /// state; base.Refresh runs last.
        /// </summary>
        public override void Refresh(object parameter)
        {
            ClearDirty();
            if (ChaseSettingsCollection == null)
            {
                ChaseSettingsCollection = new ChaseSettingCollectionViewModel(this.NavigationContext, () => RaiseCommandChanges());
            }
            GetChaseSettingsList();
            base.Refresh(parameter);
        }

        private void GetChaseSettingsList()
        {
            // A new empty request replaces whatever request the collection held from an earlier
            // refresh.
            ChaseSettingsPagedRequest pagedRequest = new ChaseSettingsPagedRequest();
            ChaseSettingsCollection.RequestSetter(pagedRequest);
            ChaseSettingsCollection.Refresh();
        }

        #region Cleanup

        public override void Cleanup()
        {
            _refreshParent = null;
            if (_ChaseSettingsCollection != null)
            {
                _ChaseSettingsCollection.Cleanup();
                _ChaseSettingsCollection = null;
            }
            _saveCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
