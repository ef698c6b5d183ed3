/*
 * Holds one crew member's scheduled contacts as editable item view models and lets the user cancel
 * or restore them. RefreshItems loads the contacts from the crewing data service, with an optional
 * overdue-status filter. Items from the service and items from Create get the same two handlers:
 * property edits call the parent's command refresh, and selection changes re-evaluate the local
 * cancel and undo-cancel commands. Selection is tracked twice, as SelectedItem/SelectedItems from
 * the base class and as each item's IsSelected flag. OnSelectedItemsChanged keeps the flags in
 * step, and the cancel command reads the flags. Create needs UserDetail, which RefreshItems loads
 * first.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Editable list of one crew member's scheduled follow-up contacts, with a cancel command
    /// acting on the flagged items and an undo-cancel command acting on the selected item.
    /// </summary>
    public class CrewContactsScheduledEditableCollectionViewModel : BaseEditableCollection<CrewScheduledContactResponseViewModel>
    {
        /// <summary>
        /// Id of the crew whose contacts are loaded; RefreshItems does nothing while it is null or
        /// whitespace.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Current user, loaded once by RefreshItems and used by Create as the default assigner of
        /// new contacts.
        /// </summary>
        private User _userDetail;
        /// <summary>
        /// Reason lookup values, loaded on the first refresh that has a crew id; Cleanup clears and
        /// drops the list.
        /// </summary>
        private List<Lookup> _scheduledContactReasonList;
        private UserLookupControlViewModel _assigneeLookup;
        private RelayCommand _clearScheduledContactCommand;
        private RelayCommand _undoClearScheduledContactCommand;
        /// <summary>
        /// Callback supplied by the owner. It is invoked whenever an item property changes and when
        /// a busy period ends, and may be null.
        /// </summary>
        private Action _raiseParentCommandChanges;

        /// <summary>
        /// Contact id given at construction; after each load, the item whose CckId matches it
        /// becomes SelectedItem and is flagged selected.
        /// </summary>
        public string SelectedScheduledContract = null;
        /// <summary>
        /// Optional overdue filter given at construction; when it is null, contacts are loaded
        /// without a status filter.
        /// </summary>
        public MobilisationScheduledContractOverDueStatus? SelectedScheduledContractOverDueStatus = null;
        public string CrewId
        {
            get
            {
                return _crewId;
            }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        public User UserDetail
        {
            get
            {
                return _userDetail;
            }

            set
            {
                Set(() => UserDetail, ref _userDetail, value);
            }
        }

        public List<Lookup> ScheduledContactReasonList
        {
            get
            {
                return _scheduledContactReasonList;
            }
            set
            {
                Set(() => ScheduledContactReasonList, ref _scheduledContactReasonList, value);
            }
        }

        public UserLookupControlViewModel AssigneeLookup
        {
            get
            {
                return _assigneeLookup;
            }
            set
            {
                Set(() => AssigneeLookup, ref _assigneeLookup, value);
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards; Cleanup drops it, so a later access
        /// builds a new one.
        /// </summary>
        public RelayCommand ClearScheduledContactCommand
        {
            get
            {
                return _clearScheduledContactCommand ?? (_clearScheduledContactCommand =
                    new RelayCommand(ClearScheduledContact, CanClearScheduledContact));
            }
        }

        /// <summary>
        /// Created lazily like the cancel command; its enabled state depends on SelectedItem only,
        /// not on the IsSelected flags.
        /// </summary>
        public RelayCommand UndoClearScheduledContactCommand
        {
            get
            {
                return _undoClearScheduledContactCommand ?? (_undoClearScheduledContactCommand =
                    new RelayCommand(UndoClearScheduledContact, CanUndoClearScheduledContact));
            }
        }

        /// <summary>
        /// The assignee lookup is built during construction, so it is ready before any refresh; no
        /// items are loaded here.
        /// </summary>
        public CrewContactsScheduledEditableCollectionViewModel(INavigationContext navigationContext, Action raiseParentCommandChanges, MobilisationScheduledContractOverDueStatus? selectedScheduledOverDueType, string scheduleContactId)
            : base(navigationContext)
        {
            _raiseParentCommandChanges = raiseParentCommandChanges;
            SelectedScheduledContractOverDueStatus = selectedScheduledOverDueType;
            SelectedScheduledContract = scheduleContactId;
            Initialise();
        }

        /// <summary>
        /// Loads nothing unless CrewId is set. The user and the reason list are fetched only while
        /// still null, so repeated refreshes reuse them.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                if (UserDetail == null)
                {
                    await GetCurrentUser(token);
                }

                if (ScheduledContactReasonList == null)
                {
                    await GetScheduledContactReason(token);
                }
                int? selectedScheduledOverDueType = null;
                // The enum status is turned into the integer key the service takes; with no
                // status, the call passes null.
                if (SelectedScheduledContractOverDueStatus != null) selectedScheduledOverDueType = Convert.ToInt32(EnumsHelper.GetKeyValue((MobilisationScheduledContractOverDueStatus)SelectedScheduledContractOverDueStatus));

                List<CrewScheduledContactResponse> crewContactsScheduledEntitylist =
                    await
                        VMService.DataService.CrewingDataserviceAPI.GetScheduledContactByCrewId(token, CrewId, selectedScheduledOverDueType);

                // A null or empty result leaves the collection untouched, and no preselection
                // happens.
                if (crewContactsScheduledEntitylist != null && crewContactsScheduledEntitylist.Any())
                {
                    // AssignedBy is built from the assigned user's id and display name, or left
                    // null when the response has no assigned user.
                    this.AddRange(crewContactsScheduledEntitylist.Select(x => new CrewScheduledContactResponseViewModel(x, NavigationContext, false)
                    {
                        AssignedBy = x.UserDetailAssignedUser != null ? new BaseScrollItem<UserSearchResponse>(new UserSearchResponse
                        {
                            UserId = x.UserDetailAssignedUser.UsrId,
                            UserName = x.UserDetailAssignedUser.UsrDisplayName
                        }, NavigationContext) : null
                    }));
                    // Iterates over a ToList snapshot. SetStartMarkDirty is called on each item,
                    // then the handlers are attached so later edits notify the parent and
                    // selection changes update the commands.
                    this.ToList().ForEach(x =>
                    {
                        x.SetStartMarkDirty();
                        x.PropertyChanged += RaiseCommandChangesOnPropertyChanged;
                        x.IsSelectedChanged += OnItemIsSelectedChanged;
                    });

                    // Preselection by id: with no matching item, SelectedItem becomes null and the
                    // next block is skipped.
                    if (!string.IsNullOrEmpty(SelectedScheduledContract))
                    {
                        SelectedItem = this.FirstOrDefault(x => x.CckId == SelectedScheduledContract);
                    }

                    if (!string.IsNullOrEmpty(SelectedScheduledContract) && SelectedItem != null)
                    {
                        SelectedItem.IsSelected = true;
                    }

                    // Every contact dated before today is also flagged and marked selected, so
                    // overdue items join any preselected one; for example, a contact dated
                    // yesterday is selected after each load.
                    var selectedItems = new SpecialisedObservableCollection<CrewScheduledContactResponseViewModel>(NavigationContext);
                    selectedItems?.AddRange(Items.Where(x => x.CckDate.Date < DateTime.Now.Date));
                    selectedItems.ToList().ForEach(x => x.IsSelected = true);
                    MarkSelectedItems(selectedItems);
                }
            }
        }

        /// <summary>
        /// Refreshes the parent's commands when a busy period ends (IsBusy false), before the base
        /// handling runs.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            if (_raiseParentCommandChanges != null && !IsBusy)
            {
                _raiseParentCommandChanges();
            }
            base.OnIsBusyChanged();
        }

        /// <summary>
        /// New contacts default to today, this crew and not cancelled, with the current user as
        /// assigner. UserDetail must already be loaded, which RefreshItems does once CrewId is set.
        /// The new item gets the same two handlers as loaded items.
        /// </summary>
        public override object Create()
        {
            CrewScheduledContactResponseViewModel crewScheduleContactToAdd = new CrewScheduledContactResponseViewModel(NavigationContext)
            {
                AssignedBy = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse()
                {
                    UserId = UserDetail.UserId,
                    UserName = UserDetail.UserDisplayName
                }),
                CckDate = DateTime.Today,
                CrwId = CrewId,
                CckCancelled = false
            };

            crewScheduleContactToAdd.PropertyChanged += RaiseCommandChangesOnPropertyChanged;
            crewScheduleContactToAdd.IsSelectedChanged += OnItemIsSelectedChanged;
            return crewScheduleContactToAdd;
        }

        /// <summary>
        /// A null item or one with no pending changes passes; only dirty items run their own
        /// Validate.
        /// </summary>
        protected override bool ValidateItem(CrewScheduledContactResponseViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.IsDirty ? item.Validate() : true;
        }

        /// <summary>
        /// Cancelling an edit only resets the item's dirty flag.
        /// </summary>
        protected override void Cancel(CrewScheduledContactResponseViewModel item, IDictionary<string, object> oldValues)
        {
            item.ClearIsDirty();
        }

        /// <summary>
        /// Re-evaluates both local commands; the parent's commands are refreshed separately through
        /// the callback.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ClearScheduledContactCommand != null)
            {
                ClearScheduledContactCommand.RaiseCanExecuteChanged();
            }
            if (UndoClearScheduledContactCommand != null)
            {
                UndoClearScheduledContactCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Mirrors the base selection into the IsSelected flags. All flags are cleared first, so
        /// items dropped from the selection lose theirs, then the selected ones are set. An empty
        /// selection clears every flag.
        /// </summary>
        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                Items.ToList().ForEach(x => x.IsSelected = false);
                SelectedItems.ToList().ForEach(x => x.IsSelected = true);
                MarkSelectedItems(SelectedItems);
            }
            else
            {
                if (Items != null && Items.Any())
                {
                    Items.ToList().ForEach(x => x.IsSelected = false);
                }
            }

            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// Enabled only when at least one item is flagged and none of the flagged items is already
        /// cancelled; two flagged items, one of them cancelled, disable it.
        /// </summary>
        private bool CanClearScheduledContact()
        {
            return this.Any(x => x.IsSelected) && this.Where(x => x.IsSelected).All(x => !x.CckCancelled);
        }

        /// <summary>
        /// Works on the IsSelected flags, not on SelectedItem. Saved contacts (those with a CckId)
        /// are marked cancelled and stay in the list, where undo can reset them. Unsaved ones are
        /// removed after their dirty flag is reset.
        /// </summary>
        private void ClearScheduledContact()
        {
            bool removed = false;
            // ToList takes a snapshot because items are removed from the collection inside the
            // loop.
            foreach (var item in this.Where(x => x.IsSelected).ToList())
            {
                if (!string.IsNullOrWhiteSpace(item.CckId))
                {
                    item.CckCancelled = true;
                }
                else
                {
                    item.ClearIsDirty();
                    this.Remove(item);
                    removed = true;
                }
            }

            // After a removal, the selection moves to the first remaining item, or to null if the
            // list is now empty.
            if (removed)
            {
                SelectedItem = this.FirstOrDefault();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Looks at SelectedItem only, so a cancelled contact must be the current item for undo to
        /// be enabled.
        /// </summary>
        private bool CanUndoClearScheduledContact()
        {
            return SelectedItem != null && SelectedItem.CckCancelled;
        }

        /// <summary>
        /// Relies on CanUndoClearScheduledContact having checked that SelectedItem is set.
        /// </summary>
        private void UndoClearScheduledContact()
        {
            SelectedItem.CckCancelled = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// The assignee lookup offers users from the Crewing, Technical and IT departments.
        /// </summary>
        private void Initialise()
        {
            AssigneeLookup = new UserLookupControlViewModel(NavigationContext,new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.Crewing,NavigationContext),
                    new UserDepartmentViewModel(Departments.Technical,NavigationContext),
                    new UserDepartmentViewModel(Departments.IT,NavigationContext),

                });
        }

        /// <summary>
        /// Any property change on any item is forwarded to the parent; the local commands are not
        /// re-evaluated here.
        /// </summary>
        private void RaiseCommandChangesOnPropertyChanged(object sender,
          System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (_raiseParentCommandChanges != null)
            {
                _raiseParentCommandChanges();
            }
        }

        /// <summary>
        /// A cancellation during the user lookup is swallowed and leaves UserDetail null, so the
        /// next refresh tries again.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            try
            {
                UserDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Unlike GetCurrentUser, this method lets exceptions propagate to RefreshItems.
        /// </summary>
        private async Task GetScheduledContactReason(CancellationToken token)
        {
            ScheduledContactReasonList =
                await
                    VMService.DataService.CrewingDataserviceAPI.GetScheduledContactReason(token);
        }

        /// <summary>
        /// A selection-flag change on any item re-evaluates the cancel and undo commands.
        /// </summary>
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Releases the lookup, reason list, user and commands and drops the parent callback. It
        /// then detaches the property-change handler from the items and calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_assigneeLookup != null)
            {
                _assigneeLookup.Cleanup();
                _assigneeLookup = null;
            }
            if (_scheduledContactReasonList != null)
            {
                _scheduledContactReasonList.Clear();
                _scheduledContactReasonList = null;
            }

            _userDetail = null;
            _clearScheduledContactCommand = null;
            _undoClearScheduledContactCommand = null;
            _raiseParentCommandChanges = null;

            this.ToList().ForEach(x => x.PropertyChanged -= RaiseCommandChangesOnPropertyChanged);
            base.Cleanup();
        }
    }
}
