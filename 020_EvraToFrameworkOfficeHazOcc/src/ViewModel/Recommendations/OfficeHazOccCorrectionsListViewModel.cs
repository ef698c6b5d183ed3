/*
 * Shows the corrective actions of one report as a list. Each action loaded for the report id is
 * wrapped in an OfficeActionViewModel. Add, edit, delete, view and close are allowed or blocked by
 * the vessel-in-management flag and by the current selection. Every navigation call passes on the
 * report, vessel, parent id and incident date given to the constructor. A change of selection
 * re-checks all the commands. Delete asks for confirmation, marks the entity deleted, saves it and
 * then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    /// <summary>
    /// The collection holds OfficeActionViewModel items, and the Add, Edit and Delete members
    /// overridden below are hooks of BaseEntityCollection.
    /// </summary>
    public class OfficeHazOccCorrectionsListViewModel : BaseEntityCollection<OfficeActionViewModel>
    {
        #region Fields

        /// <summary>
        /// This is the report whose actions are listed. If it is null or whitespace, Refresh loads
        /// nothing, and if it is null, Add is disabled.
        /// </summary>
        public string _reportId;
        private string _vesselId;
        /// <summary>
        /// This value is passed to every navigation call as the parent id. The owning tab gives its
        /// own ID here.
        /// </summary>
        private string _parentId;
        private DateTime? _incidentDate;

        #endregion

        #region Commands

        private RelayCommand _closeCommand;
        /// <summary>
        /// Closes the selected actions in one step. The command is built on first use, so until
        /// then RaiseCommandChanges skips it through the null-conditional call.
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ??
                       (_closeCommand = new RelayCommand(ExecuteClose, CanClose));
            }
        }

        private RelayCommand _viewActionCommand;
        public RelayCommand ViewActionCommand
        {
            get
            {
                return _viewActionCommand ??
                       (_viewActionCommand = new RelayCommand(ViewAction, CanViewAction));
            }
        }

        #endregion
        /// <summary>
        /// The default of true only applies to the design-time constructor. When the flag is false,
        /// Add, Edit, Delete and Close are all disabled, but View is still available.
        /// </summary>
        private bool _isVesselInManagement = true;
        /// <summary>
        ///     Implements a constructor for the OfficeHazOccCorrectionsListViewModel class used by derived classes
        /// </summary>
        /// <param name="context">The information containing the current navigation parameters</param>
        public OfficeHazOccCorrectionsListViewModel(INavigationContext context, string vesselId, string reportId, string parentId, DateTime? incidentDate, bool isVesselInManagement)
            : base(context)
        {
            _reportId = reportId;
            _vesselId = vesselId;
            _parentId = parentId;
            _incidentDate = incidentDate;
            _isVesselInManagement = isVesselInManagement;
        }


        /// <summary>
        ///     Implements a constructor for the OfficeHazOccCorrectionsListViewModel class used only for design-time data
        /// </summary>
        public OfficeHazOccCorrectionsListViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        ///     Implements loading the child collection
        /// </summary>
        /// <param name="token">Contains the canccelation token instance</param>
        protected override async Task Refresh(CancellationToken token)
        {
            // The current items are cleared before loading. A cancelled or empty load therefore
            // leaves the list empty, not holding stale entries.
            Reset();

            AddIsBusy();
            List<OfficeAction> items = null;
            try
            {
                // No request is sent without a report id. In that case items stays null and the
                // list stays empty.
                if (!string.IsNullOrWhiteSpace(_reportId))
                {
                    items = await VMService.DataService.VesselHazoccService.GetOfficeHazOccActionsAll(_reportId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                // The busy count goes down on success, on cancellation and on any other exception,
                // matching the AddIsBusy call above. A cancellation is swallowed and leaves items
                // null.
                RemoveIsBusy();
            }

            var validItems = items != null && items.Any();
            if (validItems)
            {
                // Each entity is wrapped with this list's navigation context. An empty result adds
                // nothing.
                AddRange(items.Select(x => new OfficeActionViewModel(x, NavigationContext)));
            }
        }

        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            // Any change of selection re-checks the commands, because the edit, delete, view and
            // close checks read the selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the System.Windows.Input.ICommand.CanExecuteChanged event of all
        ///     the commands associated with this instance
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            _closeCommand?.RaiseCanExecuteChanged();
            _viewActionCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Add needs only the vessel flag and a non-null report id. It does not depend on the
        /// selection.
        /// </summary>
        protected override bool CanAdd() =>
            _isVesselInManagement
            && _reportId != null;

        protected override void ExecuteAdd()
        {
            // Passing null as the item opens the edit screen for a new action, while ExecuteEdit
            // passes the selected one.
            VMService.ModuleNavigationService.OfficeHazOcc
                .NavigateToOfficeCorrectionsEdit(
                    NavigationContext,
                    _reportId,
                    _vesselId,
                    null,
                    _parentId,
                    _incidentDate
                );
        }

        /// <summary>
        /// Edit needs exactly one selected action with no closure date. For example, with two rows
        /// selected Count is 2, so editing is disabled even though SelectedItem is set.
        /// </summary>
        protected override bool CanEdit() =>
            _isVesselInManagement
            && SelectedItems != null
            && SelectedItem != null
            && SelectedItems.Count == 1
            && SelectedItem.ClosureDate == null;

        protected override void ExecuteEdit(OfficeActionViewModel item)
        {
            if (item != null)
            {
                VMService.ModuleNavigationService.OfficeHazOcc
                    .NavigateToOfficeCorrectionsEdit(
                        NavigationContext,
                        _reportId,
                        _vesselId,
                        item,
                        _parentId,
                        _incidentDate
                    );
            }
        }

        /// <summary>
        /// Delete needs exactly one selection. Unlike Edit, it also allows actions that are already
        /// closed.
        /// </summary>
        protected override bool CanDelete() =>
            _isVesselInManagement
            && SelectedItems != null
            && SelectedItems.Count == 1;

        protected override Task ExecuteDelete(OfficeActionViewModel item)
        {
            // Confirm reports its answer through a callback. Deletion only starts when the result
            // is true; false or null does nothing.
            VMService.DialogService.Confirm(
                "Are you sure you want to delete this Action?",
                result =>
                {
                    if (result != null && result.Value == true)
                    {
                        _ = DeleteAsync(item);
                    }
                });
            // Returns a finished task at once. The delete itself runs later inside the
            // confirmation callback, so the caller cannot await it.
            return Task.FromResult((OfficeActionViewModel)null);
        }

        /// <summary>
        /// Viewing needs only a single selection. It ignores the vessel flag, the closure date and
        /// the lock.
        /// </summary>
        private bool CanViewAction() =>
            SelectedItems != null
            && SelectedItem != null
            && SelectedItems.Count == 1;

        private void ViewAction()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.OfficeHazOcc
                .NavigateToOfficeHazOccCorrectionsView(
                    NavigationContext,
                    _reportId,
                    _vesselId,
                    SelectedItem,
                    _parentId
                );
            }
        }

        private void ExecuteClose()
        {
            // The selection is filtered again for open, unlocked actions. Since CanClose already
            // requires every selected action to match, normally the whole selection is passed on.
            var actionsList = SelectedItems.Where(x => !x.ClosureDate.HasValue && !x.ClosureLocked).ToList();

            if (actionsList.Any())
            {
                VMService.ModuleNavigationService.OfficeHazOcc.OfficeHazOccNavigateCloseAction(NavigationContext, _parentId, _vesselId, actionsList);
            }
        }

        /// <summary>
        /// For example, if three actions are selected and one has a ClosureDate, All returns false
        /// and Close is disabled for the whole selection.
        /// </summary>
        private bool CanClose() =>
            _isVesselInManagement
            && Items != null
            && SelectedItems != null
            && SelectedItems.Any()
            && SelectedItems.All(x => !x.ClosureDate.HasValue && !x.ClosureLocked);

        private async Task DeleteAsync(OfficeActionViewModel item)
        {
            AddIsBusy();

            // The save runs under a new token, which replaces the one this list held before.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (item != null)
                {
                    // The item is flagged Deleted and its Entity is saved. Nothing is removed from
                    // the list here.
                    item.Deleted = true;
                    await VMService.DataService.VesselHazoccService.SaveOfficeAction(item.Entity, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }


            // The list is reloaded after the save, even when the save was cancelled, so it shows
            // the state held by the data service.
            Refresh();
        }

        public override void Cleanup()
        {
            // The commands built on first use are dropped so they no longer hold delegates into
            // this instance. Calling a getter afterwards would build them again.
            _closeCommand = null;
            _viewActionCommand = null;

            base.Cleanup();
        }

    }
}
