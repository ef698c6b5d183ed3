/*
 * Loads the additional-detail event mappings that match a search request, wraps each one in a row
 * view model, and lets the user select rows, bulk-toggle them and activate or deactivate the
 * selected one. Refresh rebuilds the context menu, queries the maintainer service with Request,
 * numbers the rows from 1 and disables selection for rows already present in SelectedList. The row
 * callbacks OnSelectionChanged and OnActiveChanged keep the two "all" flags in step with the rows
 * and notify the owner through RaiseExternalCommandChanges. Activate and Deactivate ask for
 * confirmation, then Save sends the new state and broadcasts a refresh message when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedAdditionalDetailsScrollCollection : BaseEntityCollection<EnvironmentAdditionalDetailEventMappingResponseViewModel>
    {
        /// <summary>
        /// Optional callback that lets an owner requery its own commands whenever the selected item
        /// or a row's selection changes; Cleanup sets it to null.
        /// </summary>
        public Action RaiseExternalCommandChanges;
        /// <summary>
        /// Search criteria for Refresh; when it is null Refresh loads nothing, and its EntId
        /// decides whether ActiveCount and InActiveCount are recomputed.
        /// </summary>
        public EnvironmentAdditionalDetailEventMappingRequest Request;
        /// <summary>
        /// Rows already chosen elsewhere; a loaded row whose EadIdAttribute matches any entry here
        /// gets IsSelectionEnabled false, which keeps it out of the select-all logic.
        /// </summary>
        public List<EnvironmentAdditionalDetailEventMappingResponseViewModel> SelectedList;

        private bool _isAllActiveSelected;
        private bool _isAllSelected;
        private int _activeCount;
        private int _inActiveCount;
        private SpecialisedObservableCollection<MenuItem> _contextMenuItems;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;


        public bool IsAllActiveSelected
        {
            get
            {
                return _isAllActiveSelected;
            }

            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // value does not overwrite flags the user toggled on individual rows.
                if (Set(() => IsAllActiveSelected, ref _isAllActiveSelected, value))
                {
                    if (this?.Any() == true)
                    {
                        // Unlike IsAllSelected, this pushes the flag to every row, including rows
                        // whose selection is disabled.
                        this.ToList().ForEach(x=> x.EamIsActive = value);
                    }
                }
            }
        }

        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }

            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    if (this?.Any() == true)
                    {
                        // Only selectable rows are changed, so rows that match SelectedList keep
                        // their current IsSelected state.
                        this.Where(x=> x.IsSelectionEnabled).ToList().ForEach(x=> x.IsSelected = value);
                    }
                }
            }
        }

        public int ActiveCount
        {
            get
            {
                return _activeCount;
            }

            set
            {
                Set(() => ActiveCount, ref _activeCount, value);
            }
        }

        public int InActiveCount
        {
            get
            {
                return _inActiveCount;
            }

            set
            {
                Set(() => InActiveCount, ref _inActiveCount, value);
            }
        }


        public SpecialisedObservableCollection<MenuItem> ContextMenuItems
        {
            get
            {
                return _contextMenuItems;
            }

            set
            {
                Set(() => ContextMenuItems, ref _contextMenuItems, value);
            }
        }

        public RelayCommand ActivateCommand
        {
            get
            {
                // Created once on first access; its CanExecute is re-evaluated when
                // RaiseCommandChanges calls RaiseCanExecuteChanged.
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }

        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
            }
        }

        public MappedAdditionalDetailsScrollCollection(INavigationContext context, EnvironmentAdditionalDetailEventMappingRequest request) : base(context)
        {
            this.Request = request;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // The menu is rebuilt on every refresh and binds Edit, Activate and De-Activate to
            // this collection's commands.
            InitialiseContextMenuDetail();
            List<EnvironmentAdditionalDetailEventMappingResponse> result = new List<EnvironmentAdditionalDetailEventMappingResponse>();

            if (Request != null)
            {
                AddIsBusy();

                try
                {
                    // On cancellation, result stays as the empty list created above, so no rows
                    // are added and, when EntId is set, both counts become 0.
                    result = await VMService.DataService.MaintainerService.GetEnvManAdditionalDetailsSearch(Request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // The counter is captured by the projection below; three results get
                    // AdditionalDetailNumber 1, 2 and 3 in the order the service returned them.
                    int count = 0;
                    // ToList runs the projection once before AddRange, so the numbering and the
                    // SelectedList check happen exactly once per result.
                    AddRange(result.Select(x => new EnvironmentAdditionalDetailEventMappingResponseViewModel(x, NavigationContext, false) { AdditionalDetailNumber = ++count, IsSelectionChanged = OnSelectionChanged, IsActiveChanged = OnActiveChanged, IsSelectionEnabled = SelectedList == null || !SelectedList.Any(y=> y.EadIdAttribute == x.EadIdAttribute) }).ToList());
                }

                // When EntId is blank, the counts are left at their previous values rather than
                // reset.
                if (!string.IsNullOrWhiteSpace(Request.EntId))
                {
                    // For results with EamIsActive true, false and true, ActiveCount becomes 2 and
                    // InActiveCount becomes 1; a null result gives 0 for both.
                    ActiveCount = result != null ? result.Count(x => x.EamIsActive) : 0;
                    InActiveCount = result != null ? result.Count(x => x.EamIsActive == false) : 0;
                }
            }
        }

        protected override void ExecuteAdd()
        {
            // Passes null as the item, whereas ExecuteEdit passes the chosen row to the same
            // dialog.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditAdditionalDetailsDialog(NavigationContext, null);
        }

        protected override void ExecuteEdit(EnvironmentAdditionalDetailEventMappingResponseViewModel item)
        {
            if (item != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditAdditionalDetailsDialog(NavigationContext, item);
            }
             
        }

        protected override bool CanEdit()
        {
            // Edit needs the module permission plus a selected item whose EadIsActive is true.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "0854DA37-B160-4ABE-8716-44B35553E0CC").Permission && SelectedItem != null  && SelectedItem.EadIsActive;
        }

        protected override bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "9496E58D-17CE-48F4-80ED-AD1834EA94E5").Permission;
        }

        protected override void RaiseCommandChanges()
        {
            // Checking the backing fields avoids creating commands that nothing has requested yet
            // just to raise their change events.
            if (_activateCommand != null)
            {
                ActivateCommand.RaiseCanExecuteChanged();
            }

            if (_deactivateCommand != null)
            {
                DeactivateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            // The external listener is notified first, then this collection's own and the base
            // commands are requeried.
            RaiseExternalCommandChanges?.Invoke();
            RaiseCommandChanges();
        }

        private void OnActiveChanged(EnvironmentAdditionalDetailEventMappingResponseViewModel obj)
        {
            // Writes the backing field instead of the property so that the setter's loop does not
            // overwrite every row's flag, then raises the change by hand for bindings; with no
            // rows, All returns true.
            if (this.All(x=> x.EamIsActive))
            {
                _isAllActiveSelected = true;
            }
            else
            {
                _isAllActiveSelected = false;
            }
            RaisePropertyChanged(() => IsAllActiveSelected);
        }

        private void OnSelectionChanged(EnvironmentAdditionalDetailEventMappingResponseViewModel obj)
        {
            // Uses the same pattern as OnActiveChanged; with rows A selectable and selected and B
            // not selectable, the result is true, and with no selectable rows at all it is also
            // true.
            if (this.Where(x => x.IsSelectionEnabled).All(x => x.IsSelected))
            {
                _isAllSelected = true;
            }
            else
            {
                _isAllSelected = false;
            }
            RaisePropertyChanged(() => IsAllSelected);
            RaiseExternalCommandChanges?.Invoke();
        }

        private bool CanActivate()
        {
            // Activate and Deactivate check the same security key and differ only in the selected
            // item's EadIsActive, so at most one of them is enabled at a time.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "46CB9FF5-D8B1-48A1-93D0-BB4FE7A18F80").Permission && SelectedItem != null && !SelectedItem.EadIsActive;
        }

        private void Activate()
        {
            DialogParameters s = new DialogParameters()
            {
                Content = "Do you want to activate selected additinal detail?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async v =>
                {
                    // Closed receives the dialog result, and only the Yes button (true) proceeds;
                    // the local entity flag is changed before the server call.
                    if (Equals(v, true))
                    {
                        SelectedItem.Entity.EadIsActive = true;
                        await Save(true);
                    }
                }
            };

            VMService.DialogService.Confirm(s);
        }

        private bool CanDeactivate()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "46CB9FF5-D8B1-48A1-93D0-BB4FE7A18F80").Permission && SelectedItem != null && SelectedItem.EadIsActive;
        }

        private void Deactivate()
        {
            // When the selected item has mapped events, the prompt warns that those events are
            // deactivated as well.
            DialogParameters s = new DialogParameters()
            {
                Content = SelectedItem != null && SelectedItem.MappedEventCount > 0 ? "Events mapped to selected additional detail will also get de-activate. Do you want to de-activate selected additinal detail?" : "Do you want to de-activate selected additinal detail?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async v =>
                {
                    if (Equals(v, true))
                    {
                        SelectedItem.Entity.EadIsActive = false;
                        await Save(false);
                    }
                }
            };

            VMService.DialogService.Confirm(s);
        }

        private async Task Save(bool isActivated)
        {
            UpdateResponse<bool> response = null;
            // Releases the current cancellation token before CreateCurrentCancelationToken
            // supplies a new one for this request.
            ReleaseCurrentCancelationToken();

            // The request carries only the selected id and the new flag; activation and
            // deactivation both use the same service method.
            EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse request = new EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse()
            {
                EadId = SelectedItem.EadIdAttribute,
                EadIsActive = isActivated
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.MaintainerService.DeactivateAdditionalDetailsResponse(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // A cancelled call leaves response null, so it is reported as a failure.
            if (response != null && response.OperationSuccess)
            {
                // Sends true under this token so that registered listeners can reload; this method
                // does not reload this collection itself.
                Messenger.Default.Send(true, "RefreshAdditinalDetailLibraryToken");
                if (isActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Additional detail activated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Additional detail de-activated successfully.");
                }
            }
            else
            {
                if (isActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Additional detail activation failed.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Additional detail de-activation failed.");
                }
            }
        }

        private void InitialiseContextMenuDetail()
        {
            SpecialisedObservableCollection<MenuItem> items = new SpecialisedObservableCollection<MenuItem>();
            items.Add(new MenuItem() { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry") });
            items.Add(new MenuItem() { Label = "Activate", Command = ActivateCommand, Icon = new ResourceIcon("ReactivateHazard") });
            items.Add(new MenuItem() { Label = "De-Activate", Command = DeactivateCommand, Icon = new ResourceIcon("DeactivateHazard") });
            ContextMenuItems = items;
        }

        public override void Cleanup()
        {
            // Drops the commands, callback and inputs, then cleans the menu items, clears and
            // cleans up the menu collection before the base cleanup runs.
            _activateCommand = null;
            _deactivateCommand = null;
            RaiseExternalCommandChanges = null;
            Request = null;
            SelectedList = null;
            if (_contextMenuItems != null)
            {
                _contextMenuItems.CleanupItems();
                _contextMenuItems.Clear();
                _contextMenuItems.Cleanup();
                _contextMenuItems = null;
            }
            base.Cleanup();
        }
    }
}
