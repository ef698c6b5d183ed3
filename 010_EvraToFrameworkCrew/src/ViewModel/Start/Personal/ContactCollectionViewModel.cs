/*
 * Lists the contact details of one crew member and drives add, edit, view and delete through
 * commands and menu entries that depend on security keys. Refresh loads the contacts for the crew
 * id given at construction. For contacts that carry a source app id, it then fetches the screen
 * field and column configuration for the contact table. That configuration is passed to the edit
 * dialog and decides whether a delete may go ahead. The constructor registers for contact change
 * messages, which trigger a reload for the same navigation context, and Cleanup removes that
 * registration and drops the cached configuration.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.View.Start;
using EvraTo.Framework.Crew.View.Start.Personal;
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class ContactCollectionViewModel : BaseEntityCollection<CrewContactDetailResponseViewModel>
    {
        /// <summary>
        /// Crew member whose contacts are loaded; when it is null or whitespace, Refresh loads and
        /// adds nothing.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Configuration for the loaded contacts' source ids. It stays null until a refresh finds a
        /// contact with a source app id, and it keeps its previous value when a later refresh finds
        /// none or is cancelled.
        /// </summary>
        private List<CrewScreenFieldColumnDetail> _crewScreenColumnList;
        private RelayCommand _viewContactCommand;

        public ContactCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
            // Registered with this instance as recipient; Cleanup unregisters the same handler so
            // messages stop reaching this instance.
            Messenger.Default.Register<EntityChangedMessage<CrewContactDetailResponse>>(this, EntityUpdated);
        }

        public RelayCommand ViewContactCommand
        {
            get
            {
                // Built on first access and then reused; Cleanup sets the field to null, so a
                // later access builds a new command.
                return _viewContactCommand ?? (_viewContactCommand = new RelayCommand(ViewContact, CanViewContact));
            }
        }

        /// <summary>
        /// Each entry is added only when its security key grants permission, so the menu can be
        /// empty. The Edit and View keys are the same ones checked by CanEdit and CanViewContact.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "818DE374-BE76-4071-9188-98D2480D498F").Permission)
                menuItems.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });

            if (VMService.ModuleService.GetSecurityKey("Crew", "523CD987-B49B-492D-B9DB-5DA34B090A5D").Permission)
                menuItems.Add(new MenuItem { Label = "View", Command = ViewContactCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });

            if (VMService.ModuleService.GetSecurityKey("Crew", "FBBD1F48-EE5A-46D5-95BC-DEF8CB1663C9").Permission)
                menuItems.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });

            return menuItems;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewContactDetailResponseViewModel> ContactDetails = new List<CrewContactDetailResponseViewModel>();

                List<CrewContactDetailResponse> data = null;

                try
                {
                    // A cancelled request leaves data null, so an empty list is added below.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactDetail(token, _crewId);
                }
                catch (OperationCanceledException) { }

                // Find record from external source to check if it have field and column configured
                if (data != null && data.Any())
                {
                    // Only contacts with a non-blank SourceAppId count. For example, three
                    // contacts of which one has a source id give a one-element list, and if none
                    // have one, the configuration call returns without sending a request.
                    var externalIds = data.Where(x => !string.IsNullOrWhiteSpace(x.SourceAppId))
                        .Select(y => y.SourceAppId)
                        .ToList();

                    // Awaited before the contacts are wrapped, so the configuration is in place
                    // before edit or delete can use it.
                    await GetCrewScreenFieldColumnAsync(externalIds, token);

                    ContactDetails = data.Select(x => new CrewContactDetailResponseViewModel(x, NavigationContext)).ToList();
                    // The first contact becomes selected; when nothing came back, the selection is
                    // not set here.
                    SelectedItem = ContactDetails.FirstOrDefault();
                }

                AddRange(ContactDetails);
            }
        }

        protected override void ExecuteAdd()
        {
            // A new contact opens with no entity, in editable mode and without column
            // configuration.
            VMService.ModuleNavigationService.Crew.CrewingNavigateContactDialog(
                NavigationContext, _crewId, null, false, null);
        }

        protected override bool CanEdit()
        {
            return (SelectedItem != null) && VMService.ModuleService.GetSecurityKey("Crew", "818DE374-BE76-4071-9188-98D2480D498F").Permission;
        }

        protected override void ExecuteEdit(CrewContactDetailResponseViewModel item)
        {
            // Hands over the configuration cached by the last refresh, not a fresh copy.
            VMService.ModuleNavigationService.Crew.CrewingNavigateContactDialog(
                NavigationContext, _crewId, SelectedItem.Entity, false, _crewScreenColumnList);
        }

        protected override bool CanDelete()
        {
            return (SelectedItem != null) && VMService.ModuleService.GetSecurityKey("Crew", "FBBD1F48-EE5A-46D5-95BC-DEF8CB1663C9").Permission;
        }

        protected override async Task ExecuteDelete(CrewContactDetailResponseViewModel item)
        {
            if (SelectedItem != null)
            {
                // if this record have source ID and no column configuration for freeze field, check for security key if allow delete external record or not
                if ((string.IsNullOrWhiteSpace(SelectedItem.SourceAppId) || _crewScreenColumnList == null
                    || !_crewScreenColumnList.Any(x => x.SourceId == SelectedItem.SourceAppId) )
                    || VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission)
                {
                    await SelectedItem.Delete();
                }
                else
                {
                    // Reached only when the contact has a source id, the configuration holds an
                    // entry with that same SourceId and the extra key denies permission.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Cannot delete external source record.");
                }
            }
        }

        /// <summary>
        /// Adds the View command to the base re-evaluation, so its CanExecute is queried again
        /// together with the base commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewContactCommand != null)
            {
                ViewContactCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Called by Refresh with the source ids of the loaded contacts. A null or empty list
        /// returns before the busy marker is raised.
        /// </summary>
        public async Task GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            if (sourceIds == null || !sourceIds.Any()) return;

            // Paired with RemoveIsBusy in the finally block, so the busy count stays balanced on
            // success, on cancellation and on errors.
            AddIsBusy();
            try
            {
                ICrewingServiceCoreAPI service = VMService.DataService.CrewingDataserviceAPI;
                CrewScreenFieldColumnRequest request = new CrewScreenFieldColumnRequest
                {
                    SourceIds = sourceIds,
                    TableNames = new List<string> { CrewSourceTable.Contact.GetCachedKey() }
                };

                // Replaces the whole cached list; the request is limited to the contact table key.
                _crewScreenColumnList = await service.GetCrewScreenFieldColumnDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void EntityUpdated(EntityChangedMessage<CrewContactDetailResponse> message)
        {
            // Only add, delete and update messages tagged with this navigation context cause a
            // reload; without a context, nothing reloads.
            if ((message.ChangeType == ChangeTypes.Add || message.ChangeType == ChangeTypes.Delete || message.ChangeType == ChangeTypes.Update)
                && NavigationContext != null
                && message.ContextId == NavigationContext.ID)
            {
                // Calls the parameterless overload, which is not awaited here.
                Refresh();
            }
        }

        public bool CanViewContact()
        {
            return (SelectedItem != null) && VMService.ModuleService.GetSecurityKey("Crew", "523CD987-B49B-492D-B9DB-5DA34B090A5D").Permission; // permission denied to view contact
        }

        public void ViewContact()
        {
            // Opens the same dialog as edit but with the read-only flag set and no column
            // configuration.
            VMService.ModuleNavigationService.Crew.CrewingNavigateContactDialog(
                NavigationContext, _crewId, SelectedItem.Entity, true, null);
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewContactDetailResponse>>(this, EntityUpdated);
            if (_crewScreenColumnList != null)
            {
                // Cleared and nulled so a later delete or edit cannot use stale configuration.
                _crewScreenColumnList.Clear();
                _crewScreenColumnList = null;
            }

            _viewContactCommand = null;

            base.Cleanup();
        }
    }
}
