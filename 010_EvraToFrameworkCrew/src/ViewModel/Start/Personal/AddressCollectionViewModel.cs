/*
 * Loads and presents the address records of one crew member, identified by the crew id given at
 * construction. A refresh fetches the crew header and the address list in parallel. Address
 * loading first requests screen-field column details for every source id found on the addresses,
 * then wraps each record in an item view model whose edit flag depends on that column data and a
 * permission key. Context-menu entries, command availability and deletion are gated by permission
 * keys and the selected item. The instance listens for address change messages in its navigation
 * context to reload, and Cleanup must run to drop that registration.
 */
using CrewSourceTable = EvraTo.Framework.Crew.ViewModel.Data.CrewSourceTable;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class AddressCollectionViewModel : BaseEntityCollection<CrewAddressDetailsViewModel>
    {
        #region Fiels

        /// <summary>
        /// Crew whose addresses are loaded. A blank value makes Refresh do nothing.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Header fetched on refresh. Copying to the clipboard does nothing while it is null.
        /// </summary>
        private CrewPreview _crewHeaderDetails;
        /// <summary>
        /// Column details for the source ids of the loaded addresses, handed to the add and edit
        /// dialogs. It keeps its previous value (null at first) when no address carries a source
        /// id.
        /// </summary>
        private List<CrewScreenFieldColumnDetail> _crewScreenColumn;
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _viewAddressCommand;
        /// <summary>
        /// Created on first read. It can execute only with a selected item and the view permission
        /// key.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ViewAddressCommand => _viewAddressCommand ?? (_viewAddressCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewAddress, CanViewAddress));

        private GalaSoft.MvvmLight.Command.RelayCommand _copyCrewAddressCommand;
        /// <summary>
        /// Created on first read and enabled whenever an item is selected.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand CopyCrewAddressCommand => _copyCrewAddressCommand ?? (_copyCrewAddressCommand = new GalaSoft.MvvmLight.Command.RelayCommand(CopyCrewAddressToClipboard, CanCopyCrewAddressToClipboard));

        #endregion

        public AddressCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;

            // This registration keeps the instance in the default messenger until Cleanup
            // unregisters it.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewAddressDetails>>(this, EntityUpdated);
        }

        #region Methods Functions
        /// <summary>
        /// The busy counter is raised only around the fetch. A cancelled fetch is swallowed and
        /// leaves the list empty, so no items are added. Other exceptions propagate after the busy
        /// counter is lowered.
        /// </summary>
        private async Task GetCrewAddressDetailsList(System.Threading.CancellationToken token)
        {
            var addressDetails = new List<CrewAddressDetails>();

            AddIsBusy();
            try
            {
                addressDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewAddressDetail(token, _crewId, false);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (addressDetails != null && addressDetails.Any())
            {
                // Gathers every non-blank SourceAppId from all addresses of all records. The
                // column lookup must finish before items are built, because the edit flag below
                // reads its result.
                await GetCrewScreenFieldColumnAsync(addressDetails.Where(x => x.CrewAddresses != null)?.SelectMany(x => x.CrewAddresses).Where(y => !string.IsNullOrWhiteSpace(y.SourceAppId))?.Select(y => y.SourceAppId).ToList(), token);

                foreach (var item in addressDetails)
                {
                    var viewModel = new CrewAddressDetailsViewModel(item, NavigationContext, false);
                    var address = item != null && item.CrewAddresses != null ? item.CrewAddresses.FirstOrDefault() : null;
                    // Only the record's first address decides the flag. Editing is allowed when
                    // that address exists and either it matches no fetched column by source id or
                    // the user holds the permission key. For example, SourceAppId "S1" with a
                    // column whose SourceId is "S1" and no permission gives false, while a blank
                    // SourceAppId gives true. A record with no addresses is never editable.
                    var isEditExternalRecord = address != null && (!(!string.IsNullOrWhiteSpace(address.SourceAppId) && _crewScreenColumn != null && _crewScreenColumn.Any(x => x.SourceId == address.SourceAppId)) || (VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission));
                    viewModel.IsEditAllowed = isEditExternalRecord;
                    Add(viewModel);
                }

                // The first item becomes selected, and the command availability checks read that
                // selection.
                SelectedItem = Items.FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns without a call for a null or empty list, leaving _crewScreenColumn untouched.
        /// Otherwise it requests column details for those ids, restricted to one table key. A
        /// cancellation also leaves the field as it was.
        /// </summary>
        public async Task GetCrewScreenFieldColumnAsync(List<string> sourceIds, System.Threading.CancellationToken token)
        {
            if (sourceIds == null || !sourceIds.Any()) return;

            AddIsBusy();
            try
            {
                _crewScreenColumn = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(new CrewScreenFieldColumnRequest
                {
                    SourceIds = sourceIds,
                    TableNames = new List<string> { CrewSourceTable.HSQCrewWorkingList.GetCachedKey() }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Stores the fetched header for the clipboard copy. A cancellation leaves the previous
        /// value in place.
        /// </summary>
        private async Task GetCrewHeaderDetails(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _crewHeaderDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanCopyCrewAddressToClipboard()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Does nothing unless both a header and a selected item exist. Otherwise it passes the
        /// header wrapper and the selected item to ClipboardHelper, and an alert confirms the copy.
        /// </summary>
        private void CopyCrewAddressToClipboard()
        {
            if (_crewHeaderDetails != null)
            {
                var crewHeaderWrapper = new Data.CrewSummaryHeaderWrapper(_crewHeaderDetails);
                if (crewHeaderWrapper != null)
                {
                    if (SelectedItem != null)
                    {
                        ClipboardHelper.CopyCrewAddressToClipboard(crewHeaderWrapper, SelectedItem);
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Crew address details has been copied to the clipboard.");
                    }
                }
            }
        }

        private bool CanViewAddress()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "C4654019-1284-43E1-98AA-049F233EBF4E").Permission;
        }

        private void ViewAddress()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddressDialog(NavigationContext, _crewId, SelectedItem, true);
        }

        /// <summary>
        /// Reloads on added, updated or deleted address messages, but only for those whose
        /// ContextId equals this navigation context's ID, so changes made in other contexts are
        /// ignored.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewAddressDetails> message)
        {
            if ((message.ChangeType == ChangeTypes.Added
                        || message.ChangeType == ChangeTypes.Deleted
                        || message.ChangeType == ChangeTypes.Updated)
                && NavigationContext != null
                && message.ContextId == NavigationContext.ID)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Edit, View and Delete each appear only when their permission key grants access. Copy
        /// Address is always added, so the menu has between one and four entries.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextMenuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "0D5935FF-27EC-400E-9BB4-B0AED33918C8").Permission)
            {
                contextMenuItems.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "C4654019-1284-43E1-98AA-049F233EBF4E").Permission)
            {
                contextMenuItems.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewAddressCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "79B99D79-4729-44F0-9019-F6B08B8ED39B").Permission)
            {
                contextMenuItems.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            contextMenuItems.Add(new MenuItem()
            {
                Label = "Copy Address",
                Command = CopyCrewAddressCommand,
                Icon = new ResourceIcon("CopyGeometry"),
                EllipseSize = 16
            });

            return contextMenuItems;
        }
        #endregion

        #region Override Methods
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                // Both fetches start together, and Refresh completes when both finish.
                await Task.WhenAll(GetCrewHeaderDetails(token), GetCrewAddressDetailsList(token));
            }
        }

        protected override void ExecuteAdd()
        {
            // Opens the address dialog with no address and the current column details.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddressDialog(NavigationContext, _crewId, null, false, _crewScreenColumn);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "0D5935FF-27EC-400E-9BB4-B0AED33918C8").Permission;
        }

        protected override void ExecuteEdit(CrewAddressDetailsViewModel item)
        {
            var type = item.Entity.GetType();
            IList<System.Reflection.PropertyInfo> prop = new List<System.Reflection.PropertyInfo>(type.GetProperties());
            // Opens the dialog for SelectedItem with the flag false (ViewAddress passes true) and
            // the current column details.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddressDialog(NavigationContext, _crewId, SelectedItem, false, _crewScreenColumn);
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "85843729-8E36-4BF8-B9C7-5006067EBB37").Permission;
        }

        /// <summary>
        /// Acts on SelectedItem rather than the argument. A record that is not editable, as decided
        /// when items were built, is refused with a warning instead of being deleted.
        /// </summary>
        protected override async Task ExecuteDelete(CrewAddressDetailsViewModel item)
        {
            if (SelectedItem == null) return;
            if (SelectedItem.IsEditAllowed)
                await SelectedItem.Delete();
            else
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Cannot delete external source record.");
        }

        /// <summary>
        /// The two local commands depend on SelectedItem, so their CanExecute state is re-queried
        /// here before the base refreshes its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewAddressCommand != null)
            {
                ViewAddressCommand.RaiseCanExecuteChanged();
            }
            if (CopyCrewAddressCommand != null)
            {
                CopyCrewAddressCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion


        #region Cleanup
        public override void Cleanup()
        {
            // Unregistering first stops change messages from reloading a torn-down instance. The
            // commands, header and column list are then released before the base cleanup.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewAddressDetails>>(this, EntityUpdated);
            _viewAddressCommand = null;
            _copyCrewAddressCommand = null;

            if (_crewHeaderDetails != null)
            {
                _crewHeaderDetails = null;
            }

            if (_crewScreenColumn != null)
            {
                _crewScreenColumn.Clear();
                _crewScreenColumn = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
