/*
 * Lists the next-of-kin records of one crew member, with Edit, View and Delete commands that
 * depend on security keys. It also hosts an additional-details view model, whose first menu entry
 * is appended to the context menu. Refresh creates that details view model once, loads the records
 * and fetches the screen field and column configuration for those with a source app id. It then
 * sums their compensation percentages and restores the previous selection by NokId. Selection
 * changes and add or update messages for the same crew set the remembered NokId, and delete
 * messages from the same context clear it, so each reload reselects the right record.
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
    public class NextOfKinCollectionViewModel : BaseEntityCollection<CrewNextOfKinDetailsResponseViewModel>
    {
        /// <summary>
        /// Crew member whose next of kin are loaded; a blank value makes Refresh clear the
        /// selection instead.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Sum of NokCompensationPercent over the loaded records. Sum over nullable decimals skips
        /// nulls, so 40, null and 35 give 75. It keeps its old value when a refresh loads no
        /// records.
        /// </summary>
        private decimal? _existingCompensation;
        /// <summary>
        /// NokId to reselect after the next refresh; null means the first record is selected.
        /// </summary>
        private string _selectedItemNokId;
        /// <summary>
        /// Configuration for the loaded records' NokSourceAppId values; it keeps its previous value
        /// when a refresh has no source ids or is cancelled.
        /// </summary>
        private List<CrewScreenFieldColumnDetail> _crewScreenColumn;
        /// <summary>
        /// Created by the first Refresh with RefreshSelectedNextOfKin as its callback; Cleanup
        /// cleans it up and releases it.
        /// </summary>
        private NextOfKinAdditionalDetailsViewModel _detailsView;

        public NextOfKinAdditionalDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public NextOfKinCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
            Messenger.Default.Register<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, EntityUpdated);
        }

        private RelayCommand _viewNokDetailCommand;
        public RelayCommand ViewNokDetailCommand
        {
            get
            {
                // Built on first access and reused until Cleanup clears the field.
                return _viewNokDetailCommand ?? (_viewNokDetailCommand = new RelayCommand(ViewNOKDetail, CanViewNOKDetail));
            }
        }

        protected override bool CanEdit()
        {
            // Needs both the Edit security key and whatever the base CanEdit requires.
            return VMService.ModuleService.GetSecurityKey("Crew", "F5D9305D-7905-4C60-B59C-630F6718199D").Permission && base.CanEdit();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "F5D9305D-7905-4C60-B59C-630F6718199D").Permission)
            {
                menuItems.Add(new MenuItem { Label = "Edit", Command = base.EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "6C1E2B66-8072-48BD-B6AE-E0853A1719B0").Permission)
                menuItems.Add(new MenuItem { Label = "View", Command = ViewNokDetailCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });

            if (VMService.ModuleService.GetSecurityKey("Crew", "507158DC-9EC5-46A2-BC4F-EFEC7B7E11C1").Permission)
                menuItems.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });

            // for + icon menu
            if (DetailsView != null)
            {
                // Only the first entry of the details menu is added. If the menu is built before
                // the first Refresh, DetailsView is still null and this entry is left out.
                menuItems.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }

            return menuItems;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewNextOfKinDetailsResponseViewModel> nextOfKinList = new List<CrewNextOfKinDetailsResponseViewModel>();


                List<CrewNextOfKinDetailsResponse> nextOfKin = null;
                if (DetailsView == null)
                {
                    // Created once, on the first refresh with a non-blank crew id; the callback
                    // lets the details view ask this collection to reload.
                    DetailsView = new NextOfKinAdditionalDetailsViewModel(NavigationContext, RefreshSelectedNextOfKin);
                }

                try
                {
                    // A cancelled request leaves nextOfKin null, so the else branch runs.
                    nextOfKin = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, _crewId);
                }
                catch (OperationCanceledException) { }

                // Find record from external source to check if it have field and column configured
                if (nextOfKin != null && nextOfKin.Any())
                {
                    var externalIds = nextOfKin.Where(x => !string.IsNullOrWhiteSpace(x.NokSourceAppId))
                        .Select(y => y.NokSourceAppId)
                        .ToList();

                    // Awaited before wrapping, so edit and delete see configuration for the
                    // records just loaded.
                    await GetCrewScreenFieldColumnAsync(externalIds, token);


                    nextOfKinList = nextOfKin.Select(x => new CrewNextOfKinDetailsResponseViewModel(x, NavigationContext)).ToList();
                    // Recomputed only when records were loaded.
                    _existingCompensation = nextOfKin.Sum(x => x.NokCompensationPercent);
                }
                else
                {
                    // With no records, sends the current SelectedItem with this context's id, or
                    // an empty id when there is no context.
                    Messenger.Default.Send(new SelectionMessage<CrewNextOfKinDetailsResponseViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
                }

                AddRange(nextOfKinList);

                // Without a remembered id, the first record is selected. Otherwise the record with
                // that NokId is selected. For example, records A and C with B remembered leave the
                // selection null.
                SelectedItem = string.IsNullOrWhiteSpace(_selectedItemNokId) ? nextOfKinList.FirstOrDefault() :
                    nextOfKinList.Where(item => string.Equals(item.NokId, _selectedItemNokId)).FirstOrDefault();
            }
            else
            {
                // A blank crew id clears the selection without calling the service.
                SelectedItem = null;
            }
        }

        protected override void ExecuteAdd()
        {
            // A new record opens with no NokId, in editable mode and without column configuration.
            VMService.ModuleNavigationService.Crew.CrewingNavigateNextOfKinDialog(
                NavigationContext, _crewId, null, false, null);
        }

        protected override void ExecuteEdit(CrewNextOfKinDetailsResponseViewModel item)
        {
            // Passes the NokId rather than the entity, together with the cached configuration.
            VMService.ModuleNavigationService.Crew.CrewingNavigateNextOfKinDialog(
                NavigationContext, _crewId, SelectedItem.NokId, false, _crewScreenColumn);
        }

        protected override async Task ExecuteDelete(CrewNextOfKinDetailsResponseViewModel item)
        {
            if (SelectedItem != null)
            {
                // if this record have source ID and no column configuration for freeze field, check for security key if allow delete external record or not
                if ((string.IsNullOrWhiteSpace(SelectedItem.NokSourceAppId) || _crewScreenColumn == null 
                    || !_crewScreenColumn.Any(x => x.SourceId == SelectedItem.NokSourceAppId)) 
                    || VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission)
                {
                    await SelectedItem.Delete();
                }
                else
                {
                    // Reached only when the record has a source id, the configuration holds an
                    // entry with that SourceId and the extra key denies permission.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Cannot delete external source record.");
                }
            }
        }

        protected override bool CanDelete()
        {
            // Needs only a selection; the Delete key gates the menu entry, and the extra
            // external-record key is checked inside ExecuteDelete.
            return SelectedItem != null;
        }

        /// <summary>
        /// Adds the View command to the base re-evaluation, so its CanExecute is queried again
        /// together with the base commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewNokDetailCommand != null)
            {
                ViewNokDetailCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            // Only non-blank ids are remembered, so clearing the selection keeps the old id and
            // the next refresh still reselects that record.
            if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.NokId))
            {
                _selectedItemNokId = this.SelectedItem.NokId;
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Same flow as in the contacts list, but the request is for the next-of-kin table key. A
        /// null or empty list returns before the busy marker is raised.
        /// </summary>
        public async Task GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            if (sourceIds == null || !sourceIds.Any()) return;

            // Paired with RemoveIsBusy in finally, so the busy count stays balanced when the call
            // fails or is cancelled.
            AddIsBusy();
            try
            {
                ICrewingServiceCoreAPI service = VMService.DataService.CrewingDataserviceAPI;
                CrewScreenFieldColumnRequest request = new CrewScreenFieldColumnRequest
                {
                    SourceIds = sourceIds,
                    TableNames = new List<string> { CrewSourceTable.CrewNOK.GetCachedKey() }
                };

                _crewScreenColumn = await service.GetCrewScreenFieldColumnDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback handed to DetailsView; it does nothing until some record has been selected, and
        /// the reload then reselects that record by its remembered NokId.
        /// </summary>
        private void RefreshSelectedNextOfKin()
        {
            // Retains the view when this task is only for record change like status, without selection
            if (!string.IsNullOrWhiteSpace(_selectedItemNokId))
            {
                base.Refresh();
            }
        }

        private void EntityUpdated(EntityChangedMessage<CrewNextOfKinDetailsResponse> message)
        {
            // Add and update messages are matched by the record's related crew id, not by context.
            // A change made elsewhere for the same crew therefore also reloads this list and
            // selects the changed record.
            if (message != null && (message.ChangeType == ChangeTypes.Update || message.ChangeType == ChangeTypes.Add)
             && message.Entity != null
             && message.Entity.CrwIdRelated == _crewId)
            {
                _selectedItemNokId = message.Entity.NokId;
                Refresh();
            }
            // Delete messages are matched by navigation context and clear the remembered id, so
            // the first remaining record is selected after the reload.
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.Delete && message.ContextId == NavigationContext.ID)
            {
                _selectedItemNokId = null;
                Refresh();
            }
        }

        private bool CanViewNOKDetail()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "6C1E2B66-8072-48BD-B6AE-E0853A1719B0").Permission && base.CanEdit(); // permission denied to view NOK detail
        }

        private void ViewNOKDetail()
        {
            // Opens the same dialog as edit but read-only and without column configuration.
            VMService.ModuleNavigationService.Crew.CrewingNavigateNextOfKinDialog(
                NavigationContext, _crewId, SelectedItem.NokId, true, null);
        }

        // if handle with data, remember to cleanup
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, EntityUpdated);
            _viewNokDetailCommand = null;
            if (_detailsView != null)
            {
                // The details view was created by this collection, so it is cleaned up here before
                // the reference is dropped.
                _detailsView.Cleanup();
                _detailsView = null;
            }
            if (_crewScreenColumn != null)
            {
                // Cleared and nulled so a later delete or edit cannot use stale configuration.
                _crewScreenColumn.Clear();
                _crewScreenColumn = null;
            }

            base.Cleanup();
        }
    }
}
