/*
 * Manages the actions of one MOC task for one vessel: it loads them, keeps a selection, and drives
 * the add, edit and clear commands. The constructor subscribes to string messages tokenised with
 * this collection's ID. A message carries an action id, which is stored and followed by a Refresh
 * that reloads the list, recomputes the latest action date and reselects that id. Add and Edit
 * both open the shared add/edit view and pass this ID as ParentId, along with the vessel, the
 * latest date and the action. Clear flips the selected action's cleared flag, saves it, then
 * refreshes. Cleanup removes the messenger subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class OfficeMOCTaskActionCollectionViewModel : BaseEntityCollection<OfficeMocTaskActionViewModel>
    {
        #region Variables

        private string _vesselId;
        /// <summary>
        /// The action id to reselect after the next load. It is set by a message or after a save
        /// and is never reset, so it carries over into later refreshes.
        /// </summary>
        private string _selectedActionId;
        /// <summary>
        /// The latest ActionDate among the loaded actions, or null when nothing loaded. It is
        /// passed to the add/edit view, and ClearAction uses it to tell whether the selected action
        /// is the latest one.
        /// </summary>
        private DateTime? _maxActionDate;
        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;
        #endregion

        #region Properties
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get
            {
                return this._selectedTask;
            }
            set
            {
                this.Set(() => this.SelectedTask, ref this._selectedTask, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _clearActionCommand;
        public RelayCommand ClearActionCommand
        {
            get
            {
                // Each command is created on first read of its getter, so the null checks in
                // RaiseCommandChanges create the commands rather than skip them.
                return this._clearActionCommand ?? (this._clearActionCommand = new RelayCommand(this.ClearAction, this.CanClearAction));
            }
        }

        private RelayCommand _addActionCommand;
        public RelayCommand AddActionCommand
        {
            get
            {
                return this._addActionCommand ?? (this._addActionCommand = new RelayCommand(this.AddAction, this.CanAddAction));
            }
        }

        private RelayCommand _editActionCommand;
        public RelayCommand EditActionCommand
        {
            get
            {
                return this._editActionCommand ?? (this._editActionCommand = new RelayCommand(this.EditAction, this.CanEditAction));
            }
        }
        #endregion

        #region Constructor

        public OfficeMOCTaskActionCollectionViewModel(INavigationContext context, OfficeMOCTaskBreakDownDetailViewModel selectedTask,string vesselId) : base(context)
        {
            // Only messages sent with this instance's ID as the token reach RefreshActions, so
            // several task lists can run at once without refreshing each other.
            Messenger.Default.Register<string>(this, ID, RefreshActions);
            this.SelectedTask = selectedTask;
            this._vesselId = vesselId;
            // Re-evaluates every command against the initial state: no items and no selection, so
            // Edit and Clear start disabled and Add enabled.
            this.RaiseCommandChanges();
        }
        #endregion

        #region Methods

        /// <summary>
        /// CanEditAction and CanClearAction depend on SelectedItem, so every change of selection
        /// re-queries them before the base handling runs.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            this.RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }
        protected override void RaiseCommandChanges()
        {
            if (this.ClearActionCommand != null)
            {
                this.ClearActionCommand.RaiseCanExecuteChanged();
            }
            if (this.AddActionCommand != null)
            {
                this.AddActionCommand.RaiseCanExecuteChanged();
            }
            if (this.EditActionCommand != null)
            {
                this.EditActionCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Always empties the list and resets the latest date, but loads only when SelectedTask has
        /// a non-blank MtdId; otherwise the list stays empty. After a load the item whose MtaId
        /// equals _selectedActionId is selected, or else the first item, or null when nothing came
        /// back.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if(this.Items != null && this.Items.Any())
            {
                this.Items.Clear();
            }
            this._maxActionDate = null;
            if (this.SelectedTask != null  && !string.IsNullOrWhiteSpace(this.SelectedTask.MtdId))
            {
                List<OfficeMocTaskAction> actions = null;
                this.AddIsBusy();
                try
                {

                    actions = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocTaskActions(this.SelectedTask.MtdId,token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (actions != null && actions.Any())
                {
                    this.AddRange(actions.Select(x => new OfficeMocTaskActionViewModel(x, this.NavigationContext,false)));
                    // Enumerable.Max over nullable dates skips nulls. For actions with dates D1 <
                    // D2 and one without a date the result is D2; when every date is null the
                    // result is null.
                    this._maxActionDate = actions.Max(x => x.ActionDate);
                }
                // The stored id must be non-blank and match a loaded MtaId; a stale id that no
                // longer exists falls through to the first item.
                if (this.Items != null && this.Items.Any(x => !string.IsNullOrWhiteSpace(this._selectedActionId) && x.MtaId == this._selectedActionId))
                {
                    this.SelectedItem = this.Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(this._selectedActionId) && x.MtaId == this._selectedActionId);
                }
                else
                {
                    this.SelectedItem = this.Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Stores the id from the message first, so the Refresh it triggers reselects that action.
        /// </summary>
        private void RefreshActions(string mtaId)
        {
            this._selectedActionId = mtaId;
            this.Refresh();
        }

        #endregion

        #region CommandMethods

        /// <summary>
        /// Editing needs a selected action backed by an entity that is not yet cleared.
        /// </summary>
        private bool CanEditAction()
        {
            return this.SelectedItem != null && this.SelectedItem.Entity != null && !this.SelectedItem.Entity.IsCleared;
        }
        private void EditAction()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("ParentId", this.ID);
            parameters.Add("VesselId", this._vesselId);
            parameters.Add("MaximumActionDate", this._maxActionDate);
            parameters.Add("SelectedAction", this.SelectedItem.Entity);
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManageActionAddEditView(this.NavigationContext, parameters);
        }
        /// <summary>
        /// False only when the list has items and every one is cleared. With three cleared actions
        /// the result is false; with one uncleared action, or an empty list, it is true.
        /// </summary>
        private bool CanAddAction()
        {
            return !this.Any() || this.Any(x => !x.IsCleared);
        }
        private void AddAction()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("ParentId", this.ID);
            parameters.Add("VesselId", this._vesselId);
            parameters.Add("MaximumActionDate", this._maxActionDate);
            // The new action is prefilled only with the task's MtdId, which is null when there is
            // no task.
            parameters.Add("SelectedAction", new OfficeMocTaskAction() { MtdId = this.SelectedTask != null ? this.SelectedTask.MtdId : null});
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManageActionAddEditView(this.NavigationContext, parameters);
        }
        private bool CanClearAction()
        {
            return this.SelectedItem != null;
        }
        /// <summary>
        /// When the selected action is uncleared and its date equals the latest date, a custom
        /// dialog offers to clear the full task: Yes runs ClearAllActions and No does nothing.
        /// Every other case, such as an earlier action or an already cleared latest one, gets a
        /// plain confirm whose text depends on the current flag. Only a boolean true result toggles
        /// the action.
        /// </summary>
        private void ClearAction()
        {           
            if (!this.SelectedItem.IsCleared && this._maxActionDate != null && this.SelectedItem.ActionDate != null && this.SelectedItem.ActionDate == this._maxActionDate)
            {
                DialogParametersExtended extendedData = new DialogParametersExtended(
                                                  "Confirm Clear All",
                                                  "Do you want the full task to be cleared?",
                                                  "ManagementOfChangeGeometry",
                                                  new ButtonCommand("Yes",() => this.ClearAllActions(),null),
                                                  new ButtonCommand("No",() => this.OnNotConfirmingAction() ,null)
                                                  );
                this.VMService.DialogService.Custom(extendedData);
            }
            else
            {
                this.VMService.DialogService.Confirm(
                                             this.SelectedItem.IsCleared ? "Are you sure you want to unclear the action?" : "Are you sure you want to clear the action?",
                                                       res =>
                                                       {
                                                           if (res is bool && (bool)res)
                                                           {
                                                               this.ClearUnlcearSingleAction();
                                                           }
                                                       });
            }
        }
        #endregion

        #region UtilMethods
        private void OnNotConfirmingAction()
        {               
        }
        /// <summary>
        /// ClearTask is set before the toggle, so the entity that is saved carries both flags.
        /// </summary>
        public void ClearAllActions()
        {
            this.SelectedItem.ClearTask = true;
            this.ClearUnlcearSingleAction();
        }
        /// <summary>
        /// Flips IsCleared on the item first, then starts the save without awaiting it, so the
        /// method returns before the service answers.
        /// </summary>
        public void ClearUnlcearSingleAction()
        {
            this.SelectedItem.IsCleared = !this.SelectedItem.IsCleared;
            var task = this.ClearActionAsync();
        }
        /// <summary>
        /// Sends the selected entity to the save service with the flag true and the current token.
        /// A non-null response stores the action's id, shows an info alert and refreshes, which
        /// keeps the same action selected. A cancelled call leaves response null, so there is no
        /// alert and no refresh.
        /// </summary>
        private async Task ClearActionAsync()
        {
            UpdateResponse<OfficeMocTaskAction> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.SaveOfficeMocTaskAction(this.SelectedItem.Entity, true, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null)
            {
                this._selectedActionId = this.SelectedItem.MtaId;
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Action managed successfully.");
                this.Refresh();
            }
        }
        #endregion

        #region CleanUp

        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in the constructor, so a cleaned-up
            // instance no longer reacts to refresh messages.
            Messenger.Default.Unregister<string>(this, ID, RefreshActions);
            base.Cleanup();
        }
        #endregion
    }
}
