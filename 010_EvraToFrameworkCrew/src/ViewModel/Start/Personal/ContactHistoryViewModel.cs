/*
 * Drives the contact-history tab for one crew member: a grid of past contacts and a grid of
 * scheduled contacts, each with its own action menu. Refresh receives a scroll item whose Entity
 * carries the crew id. It stores that item, sets the page URL and loads both grids at once under
 * one shared cancellation token and busy marker. Delete actions first ask the user to confirm,
 * then call the data service, and on success call Refresh again. Add, edit and briefing actions
 * navigate to other views. Messenger messages whose ContextId matches this tab's navigation
 * context also trigger Refresh, and Cleanup undoes the registrations, menus, commands and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;


namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// The tab's Parameter is a scroll item wrapping a crew working-list entity;
    /// Parameter.Entity.CrewId is the key that every load and most navigations use, so actions
    /// guard on Parameter and Entity being non-null.
    /// </summary>
    public class ContactHistoryViewModel : TabItemViewModel<BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList>>
    {
        #region Private Fields
        //ContactHistoryData Grid
        private string _promotionHeaderId;
        private List<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail> _contactHistoryList;
        /// <summary>
        /// Holds the last non-null parameter given to Refresh, so that OnSelected can rebuild the
        /// page URL when the user returns to the tab.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> _refreshParameter;

        //ScheduledContactData Grid
        private EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail _selectedContact;
        /// <summary>
        /// Menu roots are built lazily on first read by CreateActions and
        /// CreateScheduledContactAction, and are reset to null in Cleanup.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItem _actions;
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItem _scheduledContactAction;
        private List<EvraTo.Framework.Common.Model.Crew.CrewScheduledContactResponse> _scheduledContactsList;
        private EvraTo.Framework.Common.Model.Crew.CrewScheduledContactResponse _selectedScheduledContact;
        private RelayCommand _addContactCommand;
        private RelayCommand _deleteContactCommand;
        private RelayCommand _clearScheduledContactCommand;
        private RelayCommand _addScheduledContactCommand;
        private RelayCommand _editScheduledContactCommand;
        private RelayCommand _addContactFromContextMenuCommand;
        private RelayCommand<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail> _navigateToCrewDeBriefingCommand;
        #endregion
        #region Public Properties

        public List<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail> ContactHistoryList
        {
            get { return _contactHistoryList; }
            set { Set(() => ContactHistoryList, ref _contactHistoryList, value); }
        }

        public EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail SelectedContact
        {
            get { return _selectedContact; }
            // Set returns true only when the value actually changes, so the delete command
            // re-checks its Promoted/Demoted rule only on a real selection change.
            set { if (Set(() => SelectedContact, ref _selectedContact, value))
                  {
                      DeleteContactCommand.RaiseCanExecuteChanged();
                  }
            }

        }

        public EvraTo.Framework.Common.ViewModel.Menu.MenuItem Actions
        {
            // Security keys are checked only when the menu is first built, because the result is
            // cached in the field until Cleanup clears it.
            get { return _actions ?? (_actions = CreateActions()); }
        }

        public EvraTo.Framework.Common.ViewModel.Menu.MenuItem ScheduledContactAction
        {
            get { return _scheduledContactAction ?? (_scheduledContactAction = CreateScheduledContactAction()); }
        }

        public List<EvraTo.Framework.Common.Model.Crew.CrewScheduledContactResponse> ScheduledContactsList
        {
            get { return _scheduledContactsList; }
            set { Set(() => ScheduledContactsList, ref _scheduledContactsList, value); }
        }

        public EvraTo.Framework.Common.Model.Crew.CrewScheduledContactResponse SelectedScheduledContact
        {
            get { return _selectedScheduledContact; }
            set
            {
                // Both Clear and Edit depend on a scheduled contact being selected, so their
                // enabled state is refreshed whenever the selection changes.
                if (Set(() => SelectedScheduledContact, ref _selectedScheduledContact, value))
                {
                    ClearScheduledContactCommand.RaiseCanExecuteChanged();
                    EditScheduledContactCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public RelayCommand AddContactCommand
        {
            // Each command is created once on first access and cached; Cleanup drops the cached
            // instance.
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand(ShowAddContactView)); }
        }

        public RelayCommand DeleteContactCommand
        {
            get { return _deleteContactCommand ?? (_deleteContactCommand = new RelayCommand(DeleteContactHistory, CanDeleteContactHistory)); }
        }

        public RelayCommand ClearScheduledContactCommand
        {
            get { return _clearScheduledContactCommand ?? (_clearScheduledContactCommand = new RelayCommand(ClearScheduledContact, CanClearScheduledContact)); }
        }

        public RelayCommand AddScheduledContactCommand
        {
            get { return _addScheduledContactCommand ?? (_addScheduledContactCommand = new RelayCommand(AddScheduledContact)); }
        }

        public RelayCommand EditScheduledContactCommand
        {
            get { return _editScheduledContactCommand ?? (_editScheduledContactCommand = new RelayCommand(EditScheduledContact, CanEditScheduledContact)); }
        }

        public RelayCommand AddContactFromContextMenuCommand
        {
            get { return _addContactFromContextMenuCommand ?? (_addContactFromContextMenuCommand = new RelayCommand(AddContactFromContectMenu, CanAddContactFromContectMenu)); }
        }
        public RelayCommand<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail> NavigateToCrewDeBriefingCommand
        {
            // The grid passes the clicked contact row as the command parameter, and that row
            // decides whether a debriefing or a joining briefing is opened.
            get { return _navigateToCrewDeBriefingCommand ?? (_navigateToCrewDeBriefingCommand = new RelayCommand<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail>(NavigateToCrewDeBriefing)); }
        }
        #endregion


        #region Constructors

        /// <summary>
        /// Registers for two message types; each handler reloads only when the message's ContextId
        /// equals this tab's NavigationContext.ID. Cleanup removes both registrations.
        /// </summary>
        public ContactHistoryViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(navigationContext, "CONTACT HISTORY", false)
        {
            ContactHistoryList = new List<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail>();
            ScheduledContactsList = new List<CrewScheduledContactResponse>();

            Messenger.Default.Register<EntityCollectionChangedMessage<CrewScheduledContactResponse>>(this, ScheduledConatctUpdated);
            Messenger.Default.Register<EntityChangedMessage<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail>>(this, EntityUpdated);
        }

        /// <summary>
        /// Constructor for the designer, with a design navigation context and an empty title; it
        /// fills sample rows only when IsInDesignMode, otherwise the lists stay null.
        /// </summary>
        public ContactHistoryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                ContactHistoryList = new List<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail>();
                ContactHistoryList.Add(new EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail
                {
                    ContactedDate = DateTime.Now.AddDays(-10),
                    ContactedBy = "Seafarer",
                    ContactedReason = "De-Briefing",
                    ContactedRemarks = "Contacted on the Cell phone, discussed the De-Briefing Form C/L, availability for next job",
                    ContactedAddedBy = "Alex Morgan",
                    ContactedAddedOn = DateTime.Now.AddDays(10),
                });

                ScheduledContactsList = new List<CrewScheduledContactResponse>();
                ScheduledContactsList.Add(new CrewScheduledContactResponse
                {
                    CckDate = DateTime.Now,
                    CckNotes = "Contacted on the Cell phone, discussed the De-Briefing Form C/L, availability for next job",
                    CrewContactReason = new CrewContactReasonDetails
                    {
                        CcrDescription = "Automated Signed Off Vessel"
                    },
                    UserDetailAssignedUser = new UserDetailAssignedUserDetails
                    {
                        UsrDisplayName = "Alex Morgan",
                    }
                });
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rows whose reason text equals the description of Promoted or Demoted cannot be deleted.
        /// For example, a row with reason "De-Briefing" and a selection present enables the
        /// command. The check compares display strings, so it depends on EnumsHelper.GetDescription
        /// returning the same text the server stores.
        /// </summary>
        private bool CanDeleteContactHistory()
        {
            return SelectedContact != null && SelectedContact.ContactedReason != EnumsHelper.GetDescription(CrewContactReason.Promoted) && SelectedContact.ContactedReason != EnumsHelper.GetDescription(CrewContactReason.Demoted);
        }

        /// <summary>
        /// Deletion runs only after the user picks Yes. The removal task is started but not
        /// awaited, and SelectedContact is read when the dialog closes, not when it opens.
        /// </summary>
        void DeleteContactHistory()
        {
            var dialogParam = new DialogParameters
            {
                Content = "You are about to delete this contact. Would you like to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate(bool? returnValue)
                {
                    if (Equals(returnValue, true))
                    {
                        var task = RemoveContactHistoryDetail(SelectedContact);
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParam);
        }

        /// <summary>
        /// The route to the add-contact view is taken only when a crew entity is loaded.
        /// RefreshContactHistory is passed as the callback so both grids reload after the new
        /// contact is added.
        /// </summary>
        public void ShowAddContactView()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, Parameter.Entity.CrewId, RefreshContactHistory);

            }
        }

        /// <summary>
        /// Reloads both grids, and the URL, from the current Parameter.
        /// </summary>
        private void RefreshContactHistory()
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Follows the same confirm-then-act pattern as DeleteContactHistory; the removal starts
        /// only on Yes and is not awaited.
        /// </summary>
        private void ClearScheduledContact()
        {
            var dialogParam = new DialogParameters
            {

                Content = "You are about to delete this scheduled contact. Would you like to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate(bool? returnValue)
                {
                    if (Equals(returnValue, true))
                    {
                        var task = RemoveScheduledContactDetail();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParam);
        }

        /// <summary>
        /// A scheduled contact is removed by marking it CckCancelled and saving it through
        /// SaveScheduledContact, not by a separate delete call.
        /// </summary>
        private async Task RemoveScheduledContactDetail()
        {
            if (SelectedScheduledContact != null)
            {
                SelectedScheduledContact.CckCancelled = true;
            }
            // The shared token slot is replaced before the save; Refresh and the other removal use
            // the same slot through the same pair of calls.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Stays false if the save is cancelled, so cancellation leads to neither a refresh nor
            // a success message.
            bool result = false;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveScheduledContact(SelectedScheduledContact, token);
            }
            catch (OperationCanceledException)
            {
                /* Do Nothing */
            }
            // Reached whether the save finished or was cancelled, so the busy marker added above
            // is removed in both cases.
            RemoveIsBusy();

            if (result)
            {
                // Refresh is async void, so the success alert appears without waiting for the
                // grids to reload.
                Refresh(Parameter);
                VMService.DialogService.AlertOnUI(MessageType.OK, "Success! This Scheduled Contact has been deleted.");
            }
        }

        private bool CanClearScheduledContact()
        {
            return SelectedScheduledContact != null;
        }


        /// <summary>
        /// Chooses between two routes. A row with a non-blank DeBriefingId opens the debriefing
        /// view. Any other row fetches the crew's joining briefing list for that row's ServiceId
        /// and opens the joining briefing dialog. With no row or no crew entity, nothing happens.
        /// </summary>
        private async void NavigateToCrewDeBriefing(EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail selectedCrew)
        {
            if (selectedCrew != null && !string.IsNullOrWhiteSpace(selectedCrew.DeBriefingId) && Parameter != null && Parameter.Entity != null)
            {
                // IsViewMode is true only when the user lacks both security keys, so holding
                // either one opens the debriefing for editing.
                var parm = new EvraTo.Framework.Common.ModuleNavigation.Crew.DebriefingParameter
                {
                    CrewId = Parameter.Entity.CrewId,
                    CdbId = selectedCrew.DeBriefingId,
                    IsViewMode = !VMService.ModuleService.GetSecurityKey("Crew", "49A1178F-DD19-4E34-97B2-EC0087F1030D").Permission && !VMService.ModuleService.GetSecurityKey("Crew", "6534793C-0368-4293-BC6A-770CAB27BF7F").Permission,
                    PromotionHeaderId = _promotionHeaderId
                };
                VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(parm, NavigationContext);
            }
            else if (selectedCrew != null && Parameter != null && Parameter.Entity != null)
            {
                try
                {
                // Uses the current shared token without replacing it, so a later Refresh or
                // removal that swaps the token does not cancel this fetch through a new one.
                var crewBriefingDetails = await VMService.DataService.CrewingDataserviceAPI.GetJoiningBriefingListByCrewId(new EvraTo.Contracts.Custom.Crew.CrewJoiningBriefingPreviewResult
                {
                    CrewId = Parameter.Entity.CrewId,
                    ServiceId = selectedCrew.ServiceId
                }, GetCurrentCancellationToken());
                // Opens nothing when the service returns null or an empty list.
                if (crewBriefingDetails != null && crewBriefingDetails.Any())
                {
                    // Most fields come from the first returned row. SetId comes from the first row
                    // whose onboard or onshore briefing id equals the selected row's BriefingId,
                    // and falls back to the type's default when no row matches.
                    VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new Common.ModuleNavigation.Crew.CrewOnboardCrewingStartParameter
                    {
                        PlanningStatusId = crewBriefingDetails.Select(x => x.PlanningStatusId).FirstOrDefault(),
                        CrewId = Parameter.Entity.CrewId,
                        SetId = crewBriefingDetails.Where(x => x.OnboardBriefingId == selectedCrew.BriefingId || x.OnshoreBriefingId == selectedCrew.BriefingId).Select(x => x.ServiceId).FirstOrDefault(),
                        VesselName = crewBriefingDetails.Select(x => x.VesselName).FirstOrDefault(),
                        SasId = crewBriefingDetails.Select(x => x.ServiceActiveStatusId).FirstOrDefault(),
                        ServiceRankShortCode = crewBriefingDetails.Select(x => x.ServiceRankShortCode).FirstOrDefault(),
                        VesselId = crewBriefingDetails.Select(x => x.VesselId).FirstOrDefault(),
                        CrewBriefingId = selectedCrew.BriefingId,
                        SelectableStartDate = crewBriefingDetails.Select(x => x.SignOnDate).FirstOrDefault(),
                        SelectableEndDate = crewBriefingDetails.Select(x => x.SignOffDate).FirstOrDefault(),
                    });
                }
                }
                catch (OperationCanceledException) { /* Do nothing */ }
            }
        }
        /// <summary>
        /// Filters by context so that a change saved from another open crew view leaves this tab
        /// alone. For example, a message with ContextId equal to NavigationContext.ID reloads both
        /// grids, and any other id is ignored.
        /// </summary>
        void ScheduledConatctUpdated(EntityCollectionChangedMessage<CrewScheduledContactResponse> scheduledContacts)
        {
            if (NavigationContext != null && scheduledContacts != null && scheduledContacts.ContextId == NavigationContext.ID)
            {
                Refresh(Parameter);
            }
        }
        /// <summary>
        /// Uses the same context filter as ScheduledConatctUpdated, but for single contact-history
        /// entities.
        /// </summary>
        void EntityUpdated(EntityChangedMessage<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail> message)
        {
            if (NavigationContext != null && message != null && message.ContextId == NavigationContext.ID)
            {
                Refresh(Parameter);
            }
        }
        /// <summary>
        /// Opens the add/edit scheduled contact view in add mode for the current crew. The grid is
        /// reloaded later through the message handler, not through a callback.
        /// </summary>
        void AddScheduledContact()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, Parameter.Entity.CrewId);
            }
        }
        /// <summary>
        /// Edit needs a non-empty list, a selected row and a loaded crew entity.
        /// </summary>
        private bool CanEditScheduledContact()
        {
            return ScheduledContactsList != null && ScheduledContactsList.Any() && SelectedScheduledContact != null && Parameter != null && Parameter.Entity != null;
        }

        void EditScheduledContact()
        {
            if (Parameter != null && Parameter.Entity != null)
            {
                // Passes the selected row's CckId and a true flag to the same navigation used by
                // AddScheduledContact.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, Parameter.Entity.CrewId, SelectedScheduledContact.CckId, true);
            }
        }

        /// <summary>
        /// Adds each item only when its security key grants permission, so a user with neither key
        /// gets an empty menu.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItem CreateActions()
        {
            var actions = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "448D5483-F5B2-4E55-85C9-1373AFC2643C").Permission)
            {
                var addContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddContact), EnumsHelper.GetDescription(CrewFunctions.AddContact), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(addContact);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "B5304A73-AA89-4BD7-B337-80B8DE664993").Permission)
            {
                var deleteContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.DeleteContact), EnumsHelper.GetDescription(CrewFunctions.DeleteContact), "DeleteGeometry", DeleteContactCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(deleteContact);
            }
            return actions;
        }

        /// <summary>
        /// Builds up to four items. Add and Edit share one security key, and the last item reuses
        /// the same key as the add-contact item in CreateActions, launching an add-contact view
        /// tied to the selected scheduled contact.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItem CreateScheduledContactAction()
        {
            var actions = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "95373731-0B52-4911-A1AC-845431FDA020").Permission)
            {
                var addContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.Add), EnumsHelper.GetDescription(CrewFunctions.Add), "PlusGeometry", AddScheduledContactCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(addContact);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "95373731-0B52-4911-A1AC-845431FDA020").Permission)
            {
                var deleteContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.Edit), EnumsHelper.GetDescription(CrewFunctions.Edit), "EditGeometry", EditScheduledContactCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(deleteContact);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "33C98EE8-7278-465C-9B11-4D5C1C9EDBB6").Permission)
            {
                var deleteContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.Delete), EnumsHelper.GetDescription(CrewFunctions.Delete), "DeleteGeometry", ClearScheduledContactCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(deleteContact);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "448D5483-F5B2-4E55-85C9-1373AFC2643C").Permission)
            {
                var addContact = new EvraTo.Framework.Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddContact), EnumsHelper.GetDescription(CrewFunctions.AddContact), "PlusGeometry", AddContactFromContextMenuCommand) { DisplaySize = DisplaySize.Large };
                actions.Items.Add(addContact);
            }
            return actions;
        }

        /// <summary>
        /// If the load is cancelled, the previous list stays in place. After a non-empty load the
        /// first row is selected, and each row's action details are replaced by a copy sorted by
        /// CrewContactTypeDescription.
        /// </summary>
        private async Task GetContactHistoryAsync(EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList entity, CancellationToken token)
        {
            try
            {
                // Passes a null second argument, so the request is made with only the crew id and
                // the token.
                ContactHistoryList = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(entity.CrewId, default(int?), token);
            }
            catch (OperationCanceledException) { /* Do nothing */ }
            if (ContactHistoryList != null && ContactHistoryList.Any())
            {
                SelectedContact = ContactHistoryList.FirstOrDefault();

                // ToList takes a snapshot of the matching rows before ForEach, then each row's
                // inner list is reassigned to a new sorted list rather than sorted in place.
                ContactHistoryList.Where(y => y.CrewContactActionDetailsList != null && y.CrewContactActionDetailsList.Any()).ToList().ForEach(x => x.CrewContactActionDetailsList = x.CrewContactActionDetailsList.OrderBy(y => y.CrewContactTypeDescription).ToList());
            }
        }

        /// <summary>
        /// Deletes by CrewContactedId. The busy marker is added before the token is replaced and
        /// removed after the try, whether the call succeeds, returns false or is cancelled.
        /// </summary>
        private async Task RemoveContactHistoryDetail(EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail selectedItem)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewContactedHistory(selectedItem.CrewContactedId, token);
                if (result)
                {
                    // Only a true result reloads the grids and shows the success alert; a false
                    // result is silent.
                    Refresh(Parameter);
                    VMService.DialogService.AlertOnUI(MessageType.OK, "Success! This contact has been deleted.");
                }
            }
            catch (OperationCanceledException) { /* Do Nothing */ }
            RemoveIsBusy();
        }

        /// <summary>
        /// Requests every scheduled contact for the crew by using the AllContacts key value as the
        /// status filter. A null result becomes an empty list, so the grid is never bound to null.
        /// </summary>
        private async Task GetScheduledContactsAsync(EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList entity, CancellationToken token)
        {
            try
            {
                var result = await VMService.DataService.CrewingDataserviceAPI.GetScheduledContactByCrewId(token, entity.CrewId,Convert.ToInt32(EnumsHelper.GetKeyValue(MobilisationScheduledContractOverDueStatus.AllContacts)));

                if (result != null)
                {
                    ScheduledContactsList = result.ToList();
                    // Goes through the property setter, so the Clear and Edit commands re-check
                    // their enabled state for the new first row.
                    SelectedScheduledContact = ScheduledContactsList.FirstOrDefault();

                }
                else
                {
                    ScheduledContactsList = new List<CrewScheduledContactResponse>();
                }
            }
            catch (OperationCanceledException) { /* Do nothing */ }
        }

        /// <summary>
        /// Links the new contact record to the selected scheduled contact through its CrwId and
        /// CckId. The record reloads through RefreshContactHistory when done.
        /// </summary>
        private void AddContactFromContectMenu()
        {
            if (SelectedScheduledContact != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, SelectedScheduledContact.CrwId, RefreshContactHistory, false, SelectedScheduledContact.CckId);
            }
        }

        private bool CanAddContactFromContectMenu()
        {
            return SelectedScheduledContact != null;
        }

        /// <summary>
        /// Builds a page-source record that points at the crew BioDataNavItem view with the crew's
        /// id and names, plus a tab selector of "SelectContactHistory", so the URL reopens on this
        /// tab. Nothing is set when the parameter or its entity is null.
        /// </summary>
        private void SetUrlInternally(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var param = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName",parameter.Entity.CrewForeName},
                    {"CrewLastName",parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab","SelectContactHistory"}
                };

                var pageSource = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(pageSource);
            }
        }

        /// <summary>
        /// A null parameter is ignored. Otherwise the parameter is stored, the URL and promotion
        /// header are set, and both loads run at once under one fresh token, with one busy marker
        /// added before and removed after both finish.
        /// </summary>
        public override async void Refresh(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter == null) return;
            base.Refresh(parameter);
            _refreshParameter = parameter;
            SetUrlInternally(_refreshParameter);
            _promotionHeaderId = parameter.Entity.CrewPromotionHeaderId;
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            try
            {
                // Each loader already catches its own cancellation, so WhenAll normally completes;
                // the outer catch covers a cancellation that escapes them.
                await Task.WhenAll(GetContactHistoryAsync(parameter.Entity, token), GetScheduledContactsAsync(parameter.Entity, token));
            }
            catch (OperationCanceledException) { /* Do nothing */ }
            RemoveIsBusy();

        }

        /// <summary>
        /// Re-selecting the tab restores this tab's URL from the last parameter, without reloading
        /// any data.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }
        #endregion

        #region Override

        /// <summary>
        /// Releases lists, menus, commands and the stored parameter, then unregisters from the
        /// messenger. Because the properties are lazy, reading a command or menu afterwards would
        /// build a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_contactHistoryList != null)
            {
                _contactHistoryList.Clear();
                _contactHistoryList = null;
            }
            if (_scheduledContactsList != null)
            {
                _scheduledContactsList.Clear();
                _scheduledContactsList = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            if (_scheduledContactAction != null)
            {
                _scheduledContactAction.Cleanup();
                _scheduledContactAction = null;
            }

            if (AddContactCommand != null)
            {
                _addContactCommand = null;
            }
            if (DeleteContactCommand != null)
            {
                _deleteContactCommand = null;
            }
            if (_clearScheduledContactCommand != null)
            {
                _clearScheduledContactCommand = null;
            }
            if (_editScheduledContactCommand != null)
            {
                _editScheduledContactCommand = null;
            }
            if (_addScheduledContactCommand != null)
            {
                _addScheduledContactCommand = null;
            }
            if (_addContactFromContextMenuCommand != null)
            {
                _addContactFromContextMenuCommand = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            _navigateToCrewDeBriefingCommand = null;

            // The scheduled selection is cleared through its property, so PropertyChanged and the
            // command notifications fire. The contact selection is cleared on the field directly,
            // without notification.
            SelectedScheduledContact = null;
            _selectedContact = null;

            // Mirrors the two constructor registrations, so messages sent after cleanup no longer
            // call Refresh on this instance.
            Messenger.Default.Unregister<EntityCollectionChangedMessage<CrewScheduledContactResponse>>(this, ScheduledConatctUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<EvraTo.DataServices.Shared.Contracts.Crew.CrewContactedDetail>>(this, EntityUpdated);
            base.Cleanup();
        }

        #endregion
    }
}
