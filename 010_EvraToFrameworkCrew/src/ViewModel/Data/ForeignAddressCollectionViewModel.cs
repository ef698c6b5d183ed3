/*
 * Presents a crew member's foreign addresses as a list of CrewAddressDetailsViewModel items with
 * view, edit, add and delete actions. Refresh loads the foreign language lookup first, then
 * fetches the crew member's addresses (passing true as the last argument). It wraps each record,
 * assigns its language from the lookup and calls SetStartMarkDirty on it. View, edit and delete
 * are each gated by a Crew security key, both in the context menu and in their can-execute checks.
 * Add, edit and view open the same address screen, differing in the item passed and a final flag
 * that only View sets to true. Address change messages from the same navigation context trigger a
 * reload, and Cleanup unregisters that listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ForeignAddressCollectionViewModel : BaseEntityCollection<CrewAddressDetailsViewModel>
    {
        #region Variables

        /// <summary>
        /// _crewId selects whose addresses Refresh loads, and it is passed on to the address
        /// screen.
        /// </summary>
        private string _crewId;
        private string _parentId;
        /// <summary>
        /// Filled by GetLanguagesList at the start of each Refresh; it keeps its previous value if
        /// that call is cancelled.
        /// </summary>
        private List<Lookup> _languages;
        private RelayCommand _viewCommand;

        #endregion

        #region Commands

        public RelayCommand ViewCommand
        {
            // Created lazily on first read and dropped by Cleanup; it can execute only when there
            // is a selection and the view permission is granted.
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetails, CanViewDetails)); }
        }

        #endregion

        #region Constructor

        public ForeignAddressCollectionViewModel(INavigationContext context, string parentId, string crewId)
            : base(context)
        {
            _crewId = crewId;
            _parentId = parentId;

            // The messenger keeps this instance registered until Cleanup unregisters it, so
            // Cleanup must run for reloads on change messages to stop.
            Messenger.Default.Register<EntityChangedMessage<CrewAddressDetails>>(this, EntityUpdated);
        }

        // Design
        public ForeignAddressCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample data is added only in design mode, so at run time this constructor leaves the
            // list empty.
            if (IsInDesignMode)
            {
                Add(new CrewAddressDetailsViewModel(new CrewAddressDetails
                {
                    AddAddLine1N = "1 Sample Tower",
                    AddAddLine2N = "Sample Point",
                    AddAddLine3N = "Sample City",
                    AddTownN = "Sample City",
                    AddRegionN = "Region",
                    AddCountry = "India",
                    AddPostCodeN = "000000",
                    AddPhoneNoN = "+0000000",
                    AddCommentsN = "Check design time data"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        #endregion

        #region ContextMenu

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var returnList = new List<MenuItem>();

            // Each menu entry appears only when its security key grants permission; the same keys
            // are checked again in CanViewDetails, CanEdit and CanDelete.
            if (VMService.ModuleService.GetSecurityKey("Crew", "11BCB283-A537-4F14-A529-52F707142F68").Permission)
            {
                returnList.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "4B3DE180-6129-46CA-B5EA-6804263D1277").Permission)
            {
                returnList.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "8D08B2F6-ADF4-4F38-AB4A-81B080075AB0").Permission)
            {
                returnList.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            return returnList;
        }

        #endregion

        #region Command Execution Methods

        protected override void ExecuteAdd()
        {
            // A null item opens the address screen for a new entry; the final false is the same
            // flag that ViewDetails sets to true.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditForeignAddressView(NavigationContext, _crewId, null, false);
        }

        protected override bool CanEdit()
        {
            return this.SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "4B3DE180-6129-46CA-B5EA-6804263D1277").Permission;
        }

        protected override void ExecuteEdit(CrewAddressDetailsViewModel item)
        {
            if (item != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditForeignAddressView(NavigationContext, _crewId, item, false);
            }
        }

        protected override bool CanDelete()
        {
            return this.SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "8D08B2F6-ADF4-4F38-AB4A-81B080075AB0").Permission;
        }

        /// <summary>
        /// Does nothing without a selection; the selected address view model carries out the delete
        /// itself.
        /// </summary>
        protected override async Task ExecuteDelete(CrewAddressDetailsViewModel item)
        {
            if (this.SelectedItem != null)
            {
                await this.SelectedItem.Delete();
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Languages load before addresses so that each new item can be matched to its language
            // in the loop below.
            await GetLanguagesList(token);

            AddIsBusy();

            List<CrewAddressDetails> foreignAddresses = null;
            // Cancellation is swallowed and leaves foreignAddresses null, so nothing is added;
            // other exceptions still propagate, after finally has removed the busy state.
            try
            {
                // With no crew id the fetch is skipped and the list is left as it was.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    foreignAddresses = await VMService.DataService.CrewingDataserviceAPI.GetCrewAddressDetail(token, _crewId, true);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (foreignAddresses != null && foreignAddresses.Any())
            {
                // Each record is wrapped with this view's navigation context, and
                // IsFromPersonalDetailsLocal is set to true.
                this.AddRange(foreignAddresses.Select(detail => new CrewAddressDetailsViewModel(detail, NavigationContext, false) { IsFromPersonalDetailsLocal = true }));

                // Loops over every item in the collection, not only the ones just added, so
                // existing items also get their language reassigned and SetStartMarkDirty called.
                foreach (var item in this.Items)
                {
                    // The language is the lookup entry whose Identifier equals the LanId of the
                    // entity's first CrewAddresses record, e.g. a first address with LanId 3 picks
                    // the lookup row with Identifier 3. It is null when the lookup is null or
                    // empty, when there are no CrewAddresses, or when no identifier matches.
                    item.SelectedLanguage = _languages != null && _languages.Any() ? _languages.FirstOrDefault(x => item.Entity.CrewAddresses != null && item.Entity.CrewAddresses.Any() && x.Identifier == item.Entity.CrewAddresses.FirstOrDefault().LanId) : null;
                    item.SetStartMarkDirty();
                }
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Adds the View command's can-execute refresh to whatever the base class refreshes.
            if (ViewCommand != null)
            {
                ViewCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Listeners

        private void EntityUpdated(EntityChangedMessage<CrewAddressDetails> message)
        {
            // Create, update and delete messages trigger a reload, but only when the message's
            // ContextId equals this view's navigation context ID; other change types and other
            // contexts are ignored.
            if ((message.ChangeType == ChangeTypes.Create || message.ChangeType == ChangeTypes.Update || message.ChangeType == ChangeTypes.Delete) && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                this.Refresh();
            }
        }

        #endregion

        #region Private Methods

        private void ViewDetails()
        {
            if (this.SelectedItem != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditForeignAddressView(NavigationContext, _crewId, this.SelectedItem, true);
            }
        }

        private bool CanViewDetails()
        {
            return this.SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "11BCB283-A537-4F14-A529-52F707142F68").Permission;
        }

        private async Task GetLanguagesList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The list is replaced as a whole on each successful call.
                _languages = await VMService.DataService.CrewingDataserviceAPI.GetForeignLanguages(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Drops the command so that a later read builds a new one; the messenger registration
            // is removed before the base cleanup runs.
            _viewCommand = null;

            Messenger.Default.Unregister<EntityChangedMessage<CrewAddressDetails>>(this, EntityUpdated);
            base.Cleanup();
        }

        #endregion
    }
}
