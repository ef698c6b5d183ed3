/*
 * Holds the actions of one MOC task breakdown item for a vessel, loads them from the vessel MOC
 * service, and offers add, edit and clear/unclear commands over them. The constructor registers
 * for string messages keyed by this collection's ID. Each such message carries an action id to
 * reselect and triggers a reload. Add and edit open the action add/edit view and pass it this ID
 * as ParentId, along with the vessel and the latest action date. Clearing flips the selected
 * action's IsCleared, saves it, and on success reloads with that action reselected. Cleanup
 * unregisters the message handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class MOCTaskActionCollectionViewModel : BaseEntityCollection<MocTaskActionViewModel>
    {
        private string _vesselId;
        /// <summary>
        /// Action id to reselect after the next reload; it is set by an incoming message or after a
        /// successful save.
        /// </summary>
        private string _selectedActionId;
        /// <summary>
        /// Latest ActionDate among the loaded actions; it stays null when nothing is loaded. It is
        /// handed to the add/edit view as MaximumActionDate.
        /// </summary>
        private DateTime? _maxActionDate;
        private MOCTaskBreakDownDetailViewModel _selectedTask;
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get { return _selectedTask; }
            set { Set(() => SelectedTask, ref _selectedTask, value); }
        }

        #region Commands

        private RelayCommand _clearActionCommand;
        public RelayCommand ClearActionCommand
        {
            get
            {
                return _clearActionCommand ?? (_clearActionCommand = new RelayCommand(ClearAction, CanClearAction));
            }
        }

        private RelayCommand _addActionCommand;
        public RelayCommand AddActionCommand
        {
            get
            {
                return _addActionCommand ?? (_addActionCommand = new RelayCommand(AddAction, CanAddAction));
            }
        }

        private RelayCommand _editActionCommand;
        public RelayCommand EditActionCommand
        {
            get
            {
                return _editActionCommand ?? (_editActionCommand = new RelayCommand(EditAction, CanEditAction));
            }
        }
        #endregion

        #region Constructors
        public MOCTaskActionCollectionViewModel(INavigationContext context, MOCTaskBreakDownDetailViewModel selectedTask, string vesselId)
            : base(context)
        {
            // The ID used as the message token is the same value sent as ParentId in AddAction and
            // EditAction, so string messages sent with that token reach RefreshActions.
            Messenger.Default.Register<string>(this, base.ID, RefreshActions);
            this.SelectedTask = selectedTask;
            this._vesselId = vesselId;
            // Raised once at construction so bound controls evaluate CanExecute against the
            // initial, empty state.
            RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Edit and clear depend on SelectedItem, so their enabled state is re-evaluated on every
        /// selection change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        protected override void RaiseCommandChanges()
        {
            if (ClearActionCommand != null)
            {
                this.ClearActionCommand.RaiseCanExecuteChanged();
            }
            if (AddActionCommand != null)
            {
                this.AddActionCommand.RaiseCanExecuteChanged();
            }
            if (EditActionCommand != null)
            {
                this.EditActionCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Always empties the list and resets the max date. It only fetches when a task with a
        /// non-blank MtdId is set; otherwise the list stays empty and the selection is left
        /// untouched.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if (base.Items != null && base.Items.Any())
            {
                base.Items.Clear();
            }
            _maxActionDate = null;
            if (SelectedTask != null && !string.IsNullOrWhiteSpace(SelectedTask.MtdId))
            {
                List<MocTaskAction> actions = null;
                base.AddIsBusy();
                try
                {
                    actions = await base.VMService.DataService.VesselMOCServiceCoreAPI.GetMocTaskActions(SelectedTask.MtdId, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    base.RemoveIsBusy();
                }
                if (actions != null && actions.Any())
                {
                    base.AddRange(actions.Select(x => new MocTaskActionViewModel(x, this.NavigationContext, false)));
                    // Max over nullable dates skips nulls, so the result is null only when every
                    // action lacks a date.
                    _maxActionDate = actions.Max(x => x.ActionDate);
                }

                // If the remembered id matches a loaded action, that action is selected; otherwise
                // the first item is selected, or null when the list is empty. For example, with
                // items A1 and A2 and a remembered id of A2, A2 is selected; with an id of A9, A1
                // is selected.
                if (base.Items != null && base.Items.Any(x => !string.IsNullOrWhiteSpace(_selectedActionId) && x.MtaId == _selectedActionId))
                {
                    base.SelectedItem = base.Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(_selectedActionId) && x.MtaId == _selectedActionId);
                }
                else
                {
                    base.SelectedItem = base.Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// The id is stored before reloading so that Refresh can reselect that action once the new
        /// items arrive.
        /// </summary>
        private void RefreshActions(string mtaId)
        {
            _selectedActionId = mtaId;
            this.Refresh();
        }
        #endregion

        #region Management Of Task Action Add and Edit
        /// <summary>
        /// Editing needs a selected action with an entity that is not already cleared.
        /// </summary>
        private bool CanEditAction()
        {
            return base.SelectedItem != null && base.SelectedItem.Entity != null && !base.SelectedItem.Entity.IsCleared;
        }

        private void EditAction()
        {
            // The same four keys are used by AddAction; only SelectedAction differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "ParentId", base.ID },
                { "VesselId", _vesselId },
                { "MaximumActionDate", _maxActionDate },
                { "SelectedAction", base.SelectedItem.Entity }
            };

            base.VMService.ModuleNavigationService.ManagementOfChange.NavigateManageActionAddEditView(base.NavigationContext, parameters);
        }

        /// <summary>
        /// Adding is disabled only when the list has items and every one of them is cleared; an
        /// empty list always allows adding.
        /// </summary>
        private bool CanAddAction()
        {
            return !this.Any() || this.Any(x => !x.IsCleared);
        }

        private void AddAction()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "ParentId", base.ID },
                { "VesselId", _vesselId },
                { "MaximumActionDate", _maxActionDate },
                { "SelectedAction", new MocTaskAction()  { MtdId = SelectedTask?.MtdId }}
            };

            base.VMService.ModuleNavigationService.ManagementOfChange.NavigateManageActionAddEditView(base.NavigationContext, parameters);
        }
        #endregion

        #region Management Of Task Action Clear
        /// <summary>
        /// Clearing works in both directions, so any selection enables it.
        /// </summary>
        private bool CanClearAction()
        {
            return base.SelectedItem != null;
        }

        private void ClearAction()
        {
            // The prompt is worded from the current IsCleared value, and only an explicit true
            // answer performs the toggle.
            base.VMService.DialogService.Confirm(
                $"{(base.SelectedItem.IsCleared ? "Are you sure you want to unclear the action?" : "Are you sure you want to clear the action?")}",
                (response) =>
                {
                    if (response.HasValue && response.Value)
                    {
                        ClearUnlcearSingleAction();
                    }
                });
        }

        /// <summary>
        /// Sets ClearTask on the selected item, then runs the same toggle-and-save path as a single
        /// clear.
        /// </summary>
        public void ClearAllActions()
        {
            base.SelectedItem.ClearTask = true;
            ClearUnlcearSingleAction();
        }

        public void ClearUnlcearSingleAction()
        {
            // The flag is flipped locally before saving, and that flipped value is what the save
            // sends. It is kept whether or not the save returns a response.
            base.SelectedItem.IsCleared = !base.SelectedItem.IsCleared;
            // Not awaited; the busy indicator covers the save while the caller returns
            // immediately.
            Task taskClearAction = ClearActionAsync();
        }

        private async Task ClearActionAsync()
        {
            UpdateResponse<MocTaskAction> response = null;
            base.AddIsBusy();
            try
            {
                response = await base.VMService.DataService.VesselMOCServiceCoreAPI.SaveMocTaskAction(base.SelectedItem.Entity, true, base.GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // Cancellation leaves the response null, which skips the alert and the reload.
            if (response != null)
            {
                // Remembering the saved action's id makes the following Refresh reselect it.
                _selectedActionId = base.SelectedItem.MtaId;
                base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.SUCCESS, $"Action managed successfully.");
                this.Refresh();
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Unregisters with the same token and handler used at registration, so later messages
            // no longer reach this instance.
            Messenger.Default.Unregister<string>(this, base.ID, RefreshActions);
            base.Cleanup();
        }
    }
}
