/*
 * Lists a crew member's Marlins English test records and manages them through an add/edit/view
 * dialog and a permission-gated context menu. Refresh loads the records by crew id. Add, edit and
 * view each clean up any open dialog and open a new one; they differ only in the record id and a
 * view-only flag. Saves come back as EntityChangedMessage notifications, which trigger a reload
 * when they belong to this navigation context. Cleanup disposes the dialog and unregisters from
 * the messenger.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;


#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class MarlinsEnglishCollectionViewModel: BaseEntityCollection<CrewMarlinsTestDetail>
    {
        private AddEditMarlinsEnglishDialogViewModel _addEditMarlinsEnglishDialog;
        private RelayCommand _viewMarlinsEnglishCommand;
        private string _crewId;

        public AddEditMarlinsEnglishDialogViewModel AddEditMarlinsEnglishDialog
        {
            get => _addEditMarlinsEnglishDialog;
            set => Set(() => AddEditMarlinsEnglishDialog, ref _addEditMarlinsEnglishDialog, value);
        }

        public MarlinsEnglishCollectionViewModel(INavigationContext navigationContext, string crewId) : base(navigationContext)
        {
            _crewId = crewId;
            // Subscribes to change messages for the Marlins main entity. UpdateGrid filters them
            // by context id, and Cleanup removes this registration.
            Messenger.Default.Register<EntityChangedMessage<CrewDocumentMarlinsMain>>(this, UpdateGrid);
        }

        /// <summary>
        /// Created lazily on first access. Its CanExecute depends on the selection and the view
        /// permission and is re-evaluated through RaiseCommandChanges.
        /// </summary>
        public RelayCommand ViewMarlinsEnglishCommand => _viewMarlinsEnglishCommand ?? (_viewMarlinsEnglishCommand = new RelayCommand(ViewMarlinsEnglish, CanViewMarlinsEnglish));

        protected override async Task Refresh(CancellationToken token)
        {
            List<CrewMarlinsTestDetail> result = new List<CrewMarlinsTestDetail>();
            AddIsBusy();
            try
            {
                // The fetch uses the token from CreateCurrentCancelationToken, not the token
                // argument.
                result = await VMService.DataService.CrewingDataserviceAPI.GetMarlinsTestDetailsByCrewId(_crewId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            // A cancelled load is swallowed and leaves result as the empty list, so it falls
            // through to the branch that clears the grid.
            RemoveIsBusy();

            // With at least one record, the first one becomes selected. With null or no records,
            // the items and the selection are cleared.
            if (result != null && result.Any())
            {
                AddRange(result);
                SelectedItem = this.FirstOrDefault();
            }
            else
            {
                Items.Clear();
                SelectedItem = null;
            }
        }

        protected override void ExecuteAdd()
        {
            AddEditMarlinsEnglishDialog?.Cleanup();
            // A null record id with view mode off opens the dialog for a new entry.
            AddEditMarlinsEnglishDialog = new AddEditMarlinsEnglishDialogViewModel(_crewId, null, NavigationContext, false);
            AddEditMarlinsEnglishDialog.IsExpanded = true;
        }

        protected override bool CanEdit()
        {
            // Editing also requires the same Crew security key that gates the Edit menu entry.
            return base.CanEdit() && VMService.ModuleService.GetSecurityKey("Crew", "31A195EC-C0D1-4E43-B03F-08505F41134C").Permission;
        }

        protected override void ExecuteEdit(CrewMarlinsTestDetail item)
        {
            // The item argument is not used; the dialog is opened for SelectedItem.
            ExecuteViewOrEdit(false);
        }

        private void ExecuteViewOrEdit(bool isViewMode)
        {
            AddEditMarlinsEnglishDialog?.Cleanup();
            // With no selection, the dialog gets a null record id.
            AddEditMarlinsEnglishDialog = new AddEditMarlinsEnglishDialogViewModel(_crewId, SelectedItem != null ? SelectedItem.MarlinsId : null, NavigationContext, isViewMode);
            AddEditMarlinsEnglishDialog.IsExpanded = true;
        }

        protected override async Task ExecuteDelete(CrewMarlinsTestDetail item)
        {
            if (item != null)
            {
                // Only MarlinsId is set on the entity handed to the delete view model.
                var recordToDelete = new CrewDocumentMarlinsMainViewModel(new CrewDocumentMarlinsMain() { MarlinsId = item.MarlinsId }, NavigationContext);
                await recordToDelete.Delete();
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menu = new List<MenuItem>();
            // Each menu entry appears only when its own security key grants permission, so the
            // menu can be empty.
            if (VMService.ModuleService.GetSecurityKey("Crew", "31A195EC-C0D1-4E43-B03F-08505F41134C").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "45E092D2-0F4A-4FA2-AF59-5F8B92D01387").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewMarlinsEnglishCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "F8220641-7199-41FA-9A25-42965F56ACCA").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            return menu;
        }

        private bool CanViewMarlinsEnglish()
        {
            return SelectedItem != null &&
                 VMService.ModuleService.GetSecurityKey("Crew", "45E092D2-0F4A-4FA2-AF59-5F8B92D01387").Permission;
        }

        private void ViewMarlinsEnglish()
        {
            ExecuteViewOrEdit(true);
        }

        private void UpdateGrid(EntityChangedMessage<CrewDocumentMarlinsMain> message)
        {

            // Messages from other navigation contexts are ignored, so changes on another open crew
            // page do not reload this list.
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                if (message.ChangeType == ChangeTypes.ChangesSaved)
                {
                    // The dialog is collapsed only when it is open for the record currently
                    // selected in the grid.
                    if (AddEditMarlinsEnglishDialog != null && SelectedItem != null && string.Equals(AddEditMarlinsEnglishDialog.MarlinsId, SelectedItem.MarlinsId))
                    {
                        AddEditMarlinsEnglishDialog.IsExpanded = false;
                    }

                    NavigationContext.ClearIsDirty();
                }

                // Every message from this context reloads the list, not only saves.
                Refresh();
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Adds the view command to the commands re-queried by the base, so its enabled state
            // is re-evaluated with theirs.
            ViewMarlinsEnglishCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


        public override void Cleanup()
        {
            if (_addEditMarlinsEnglishDialog != null)
            {
                _addEditMarlinsEnglishDialog.Cleanup();
                _addEditMarlinsEnglishDialog = null;
            }

            _viewMarlinsEnglishCommand = null;

            // Unregistering stops UpdateGrid from being called on a cleaned-up collection.
            Messenger.Default.Unregister<EntityChangedMessage<CrewDocumentMarlinsMain>>(this, UpdateGrid);
            base.Cleanup();
        }
    }
}
