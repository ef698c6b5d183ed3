/*
 * Runs the crew list start panel: it shows a vessel lookup and a vessel hierarchy, and it offers
 * an appraisal review menu instead of loading list items. Initialise builds the lookup and the
 * hierarchy. The lookup's SelectedVesselChanged callback turns a picked vessel into a selected
 * hierarchy item. UpdateVesselSelection lets callers preselect a vessel and pass lineup options,
 * which that callback uses once and then clears. GetItems always returns an empty result and only
 * starts fetching the current user, which IsUserTPA reads. Cleanup undoes the messenger
 * registration and releases the lookup, the hierarchy, the commands and the menu.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;

    using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
    using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

    /// <summary>
    /// NON SCROLLER COLLECTION
    /// </summary>
    public class CrewListStartItemsViewModel : SideListViewModel<BaseScrollItem<UserVesselHierarchyItem>>
    {
        private User _user;
        private string _lineupId;
        /// <summary>
        /// Holds a pending value together with _lineupId and _setLineupTypeToHistorical; all three
        /// are set by UpdateVesselSelection and cleared after the next vessel selection uses them.
        /// </summary>
        private TravelType? _crewTravelType;
        private bool? _setLineupTypeToHistorical;
        private UserVesselHierarchy _userVessel;
        private CrewUserVesselLookupControlViewModel _userVesselLookup;
        private MenuItem _appraisalPreviewMenu;
        private RelayCommand _vesselSectionCommand;
        private RelayCommand _appraisalPreviewCommand;

        public UserVesselHierarchy UserVessel
        {
            get => _userVessel;
            set => Set(() => UserVessel, ref _userVessel, value);
        }

        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get => _userVesselLookup;
            set => Set(() => UserVesselLookup, ref _userVesselLookup, value);
        }

        public MenuItem AppraisalPreviewMenu
        {
            get
            {
                // Built on first access and cached, so the permission check in
                // CreateAppraisalPreviewAction runs once per instance until Cleanup clears the
                // field.
                return _appraisalPreviewMenu ?? (_appraisalPreviewMenu = CreateAppraisalPreviewAction());
            }
        }

        /// <summary>
        /// False until FetchCurrentUserDetailsAsync has stored a user, and false if SiteType is
        /// blank; otherwise it compares SiteType with the TPA key value.
        /// </summary>
        public bool IsUserTPA => _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == 
            SiteInfoTypes.TPA.GetKeyValue();   

        /// <summary>
        /// Gets vessel section command
        /// </summary>
        public RelayCommand VesselSectionCommand
        {
            get
            {
                return _vesselSectionCommand ??= new RelayCommand(VesselSection);
            }
        }

        public RelayCommand AppraisalPreviewCommand
        {
            get
            {
                return _appraisalPreviewCommand ??= new RelayCommand(AppraisalPreview);
            }
        }

        public CrewListStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Crew List") 
        {
            // Only this constructor registers for fleet change messages; Cleanup unregisters the
            // same handler.
            Messenger.Default.Register<EntityChangedMessage<FleetViewModel>>(this, EntityChangedMessage);
        }

        /// <summary>
        /// Builds the view model on a design navigation context and registers for no messages.
        /// </summary>
        public CrewListStartItemsViewModel() : base(DesignNavigationContext.DesignContext(), "Crew List")
        {
        }

        /// <summary>
        /// Retaining vessel selection
        /// </summary>
        private void VesselSection()
        {
            // Only warns when the navigation context has unsaved changes; otherwise nothing is
            // done here.
            if (this.NavigationContext is not null && this.NavigationContext.IsDirty)
            {
                this.ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Shows the save or cancel message
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Yellow, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Selected vessel changed
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            // Used as the lookup's selection callback (see Initialise); a null selection or a
            // selection without an entity is ignored.
            if (vesselDetails is not null && vesselDetails.Entity is not null)
            {
                UserMenuItem userMenuItem = new()
                {
                    Identifier = vesselDetails.Entity.VesselId,
                    HasChildren = false,
                    UserMenuItemType = UserMenuItemType.Vessel,
                    DisplayText = vesselDetails.Entity.VesselName,
                    IsVesForwardPlanningApplicable = vesselDetails.Entity.IsForwardPlanningApplicable,
                    IsOptimiserEnabled = vesselDetails.Entity.IsOptimiserEnabled
                };

                // The new item is not stored anywhere here; setting IsSelected is the only thing
                // done with it, and any pending lineup options travel with it.
                _ = new UserVesselHierarchyItem(NavigationContext, null, userMenuItem)
                {
                    LineupId = _lineupId,
                    CrewTravelType = _crewTravelType,
                    SetLineupTypeToHistorical = _setLineupTypeToHistorical
                }
                .IsSelected = true;

                // Clears the pending options so they apply to one selection only. For example,
                // after UpdateVesselSelection(..., "L7", ...) the next selection carries LineupId
                // "L7", and any selection after that carries null.
                _lineupId = null;
                _crewTravelType = null;
                _setLineupTypeToHistorical = null;
            }
        }

        /// <summary>
        /// Callback for entity changed message
        /// </summary>
        /// <param name="message">The message</param>
        private void EntityChangedMessage(EntityChangedMessage<FleetViewModel> message)
        {
            // Other change types are ignored; a fleet change rebuilds the lookup and the hierarchy
            // and then refreshes, which calls GetItems again and refetches the user.
            if (message.ChangeType == ChangeTypes.OvhFleetChanged)
            {
                Initialise();
                Refresh();
            }
        }

        /// <summary>
        /// To set vessel selection
        /// </summary>
        /// <param name="vesselId">The vessel id</param>
        /// <param name="vesselName">The vessel name</param>
        /// <param name="lineupId">The lineup id</param>
        /// <param name="crewTravelType">Crew travel type</param>
        /// <param name="setLineupTypeToHistorical">Set lineup type to historical</param>
        public void UpdateVesselSelection(string vesselId, string vesselName, string lineupId, TravelType? crewTravelType, bool? setLineupTypeToHistorical = null)
        {
            // The options are stored before the lookup's selection is set, so they are already in
            // place if that selection reaches SelectedVesselChanged.
            _lineupId = lineupId;
            _crewTravelType = crewTravelType;
            _setLineupTypeToHistorical = setLineupTypeToHistorical;

            // Before Initialise has created the lookup, only the pending options are kept, and
            // they wait for the next selection.
            if (this.UserVesselLookup is not null)
            {
                this.UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails
                {
                    VesselId = vesselId,
                    VesselName = vesselName
                });
            }
        }

        /// <summary>
        /// Creates Appraisal preview ation
        /// </summary>
        /// <returns></returns>
        private MenuItem CreateAppraisalPreviewAction()
        {
            MenuItem menuItem = new();
            // Without the Crew permission for this key, an empty menu item with no children is
            // returned.
            if (VMService.ModuleService.GetSecurityKey("Crew", "F1227E36-300C-4494-9EC2-5952435B4891").Permission)
            {
                MenuItem itemAppraisalReview = new("Appraisal", "Appraisal", "AllPendingReviewsGeometry", AppraisalPreviewCommand)
                {
                    DisplaySize = DisplaySize.Second
                };
                menuItem.Items.Add(itemAppraisalReview);
            }

            return menuItem;
        }

        private void AppraisalPreview()
        {
            this.VMService.ModuleNavigationService.Crew.CrewAppraisalReviewView(this.NavigationContext, null);
        }

        private async Task FetchCurrentUserDetailsAsync(CancellationToken token)
        {
            // The busy call is matched by RemoveIsBusy in finally, so the busy indicator is
            // cleared on success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Asks the command to re-query its state once user details are known; nothing is done
            // if the command has not been created yet.
            _appraisalPreviewCommand?.RaiseCanExecuteChanged();
        }
        
        /// <summary>
        /// Method to Initializes this instance.
        /// </summary>
        public override async void Initialise()
        {
            // Initialise is async void, so the lookup is assigned at once, while the hierarchy
            // finishes loading after the await.
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, isCrewOnly: true);
            UserVessel = new UserVesselHierarchy(NavigationContext);
            await UserVessel.Initialise(true);

            // A default hierarchy selection is made only when nothing has been chosen in the
            // lookup by the time loading ends, so a selection made during the await is kept.
            if (UserVesselLookup is not null && UserVesselLookup.SelectedItem is null)
            {
                UserVessel.SetSelectedItem();
            }
        }

        /// <summary>
        /// Returning Result collection
        /// </summary>
        protected override Task<ScrollResult<List<BaseScrollItem<UserVesselHierarchyItem>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The user fetch is started but not awaited, and the panel always gets an empty item
            // list.
            var fetchCurrentUserDetailsAsyncTask = Task.WhenAll(FetchCurrentUserDetailsAsync(token));
            return Task.FromResult(ScrollResult<List<BaseScrollItem<UserVesselHierarchyItem>>>.EmptyResult());
        }

        /// <summary>
        /// Cleanup of vsel hierarchy
        /// </summary>
        public override void Cleanup()
        {
            // Mirrors the registration made in the navigation-context constructor.
            Messenger.Default.Unregister<EntityChangedMessage<FleetViewModel>>(this, EntityChangedMessage);
            if (_userVessel is not null)
            {
                _userVessel.Cleanup();
                _userVessel = null;
            }

            if (_userVesselLookup is not null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }

            // Nulling the commands lets the lazy getters create new ones if they are accessed
            // after cleanup.
            _vesselSectionCommand = null;
            _appraisalPreviewCommand = null;
            if (_appraisalPreviewMenu is not null)
            {
                _appraisalPreviewMenu.Cleanup();
                _appraisalPreviewMenu = null;
            }

            base.Cleanup();
        }
    }
}
