/*
 * Keeps the list of people taking part in a change request, tracks how many of them are not marked
 * deleted, and sends the add and delete actions of the view. New users come in two ways: AddCrew
 * loads saved records in one batch, and OnUserAdded takes a messenger message sent with this
 * collection's ID as token. AddUser opens the add-user dialog with that same ID as ParentId and
 * the user ids already in the list. Deleting asks for confirmation first, then flags saved rows
 * and removes unsaved ones, so GetImplementationUsersForSave can return both kinds. Cleanup must
 * run to unregister from the messenger and drop callbacks.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Diagrams.Core;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class ParticipatingIndividualCollection : SpecialisedObservableCollection<ParticipatingIndividualUserResponseViewModel>
    {
        private string _vesselId;
        private string _modId;
        private int _crewCount;
        private RelayCommand _addUserCommand;
        private RelayCommand _deleteUserCommand;

        /// <summary>
        /// Raised after a user arrives via the messenger, so an owner can react to the change.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Passed to each item loaded through AddCrew via SetReferenceAction.
        /// </summary>
        public Action<string> CloseAndNavigateToInvolvement;

        public int CrewCount
        {
            get => _crewCount;
            set => Set(() => CrewCount, ref _crewCount, value);
        }

        public RelayCommand AddUserCommand => _addUserCommand ?? (_addUserCommand = new RelayCommand(AddUser, CanAddUser));
        public RelayCommand DeleteUserCommand => _deleteUserCommand ?? (_deleteUserCommand = new RelayCommand(DeleteUser, CanDeleteUser));

        /// <summary>
        /// Both constructors register OnUserAdded under this collection's ID, so only messages sent
        /// with that token reach this instance.
        /// </summary>
        public ParticipatingIndividualCollection(INavigationContext context, string vesselId, string modId) : base(context)
        {
            Messenger.Default.Register<ParticipatingIndividualUserResponse>(this, ID, OnUserAdded);
            _vesselId = vesselId;
            _modId = modId;
        }

        public ParticipatingIndividualCollection(INavigationContext context, List<ParticipatingIndividualUserResponseViewModel> items, string vesselId, string modId) : base(context, items)
        {
            Messenger.Default.Register<ParticipatingIndividualUserResponse>(this, ID, OnUserAdded);
            _vesselId = vesselId;
            _modId = modId;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Crew count is refreshed before base notification, so handlers of the change already
            // see the new count.
            UpdateCrewCount();
            base.OnCollectionChanged(e);
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<ParticipatingIndividualUserResponseViewModel> items)
        {
            UpdateCrewCount();
            base.OnCollectionRangeChanged(action, items);
        }

        private void OnUserAdded(ParticipatingIndividualUserResponse newUser)
        {
            if (newUser != null)
            { 
                // The item is wired to RaiseCommandChanges so that changes it reports re-query
                // both commands' CanExecute.
                Add(new ParticipatingIndividualUserResponseViewModel(newUser, NavigationContext) { ExternalChanges = RaiseCommandChanges });
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        private void RaiseCommandChanges()
        {
            _addUserCommand?.RaiseCanExecuteChanged();
            _deleteUserCommand?.RaiseCanExecuteChanged();
        }

        private bool CanDeleteUser() => this.Any(c => c.IsSelected);

        /// <summary>
        /// Only opens the dialog; the actual delete happens in OnConfirmationClosed when the dialog
        /// closes.
        /// </summary>
        private void DeleteUser()
        {
            var dialogParameter = new DialogParameters()
            {
                Content = "Are you sure you want to delete selected user(s)?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Closed = OnConfirmationClosed
            };
            VMService.DialogService.Confirm(dialogParameter);
        }

        private void OnConfirmationClosed(bool? shouldProceed)
        {
            // Selection is checked again because it may have changed while the dialog was open; a
            // cancel or null result skips all deletion.
            if (shouldProceed == true && this.Any(c => c.IsSelected))
            {
                var selectedCrews = this.Where(c => c.IsSelected);
                // Rows with an MsaId or MclId are treated as saved: they are only flagged
                // IsDeleted and stay in the list, so the save can send them.
                if (selectedCrews.Any(c => !string.IsNullOrWhiteSpace(c.MsaId) || !string.IsNullOrWhiteSpace(c.MclId)))
                {
                    var itemsToDelete = selectedCrews.Where(c => !string.IsNullOrWhiteSpace(c.MsaId) || !string.IsNullOrWhiteSpace(c.MclId));
                    itemsToDelete?.ForEach(c => c.IsDeleted = true);
                }
                // Rows with neither id are unsaved and are removed from the list outright, with
                // nothing to send.
                if (selectedCrews.Any(c => string.IsNullOrWhiteSpace(c.MsaId) && string.IsNullOrWhiteSpace(c.MclId)))
                {
                    var itemsToDelete1 = selectedCrews.Where(c => string.IsNullOrWhiteSpace(c.MsaId) && string.IsNullOrWhiteSpace(c.MclId));
                    if (itemsToDelete1 != null && itemsToDelete1.Any())
                    {
                        RemoveRange(itemsToDelete1);
                    }
                }
            }
            // Runs even on cancel, so Delete is disabled again once nothing is selected.
            RaiseCommandChanges();
        }

        private bool CanAddUser() => true;

        private void AddUser()
        {
            var addUserParams = new ManagementOfChangeParameter
            {
                VesselId = _vesselId,
                ModId = _modId,
                ParentId = ID,
                AddedUserIds = GetAddedUserIds()
            };
            VMService.ModuleNavigationService.ManagementOfChange.NavigateToAddUserDialog(NavigationContext, addUserParams);
        }

        /// <summary>
        /// Returns the UserId of every item whose Type differs from the Internal staff description,
        /// or null when the list is empty.
        /// </summary>
        private List<string> GetAddedUserIds()
        {
            if (this.Items != null && this.Items.Any())
            {
                return this.Items.Where(x => x.Type != EnumsHelper.GetDescription(MOCStaffType.Internal)).Select(y => y.UserId).ToList();
            }
            return null;
        }

        /// <summary>
        /// Returns the entities of rows flagged deleted plus rows with no MclId and no MsaId (new
        /// ones); null when there are none. E.g. one deleted saved row, one new row and one
        /// untouched saved row give a list of two.
        /// </summary>
        public List<ParticipatingIndividualUserResponse> GetImplementationUsersForSave()
        {
            if (this.Any(d => d.IsDeleted || (string.IsNullOrWhiteSpace(d.MclId) && string.IsNullOrWhiteSpace(d.MsaId))))
            {
                return this.Where(d => d.IsDeleted || (string.IsNullOrWhiteSpace(d.MclId) && string.IsNullOrWhiteSpace(d.MsaId))).Select(t => t.Entity).ToList();
            }
            return null;
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// E.g. three items with one flagged IsDeleted give a CrewCount of 2.
        /// </summary>
        private void UpdateCrewCount()
        {
            CrewCount = this.Count(c => !c.IsDeleted);
        }

        public bool IsCollectionDirty()
        {
            // Dirty when the collection itself is marked dirty or any single item is.
            return IsDirty || this.Any(d => d.IsDirty);
        }


        public bool HasNewItems()
        {
            // If records are not yet saved to database, 
            // MclId and MsaId would be String.Empty
            return this.Any(d => string.IsNullOrWhiteSpace(d.MclId) && string.IsNullOrWhiteSpace(d.MsaId));
        }

        /// <summary>
        /// Null or empty input adds nothing; otherwise all items are built first and added in one
        /// AddRange, so the range-change path updates the crew count once.
        /// </summary>
        public void AddCrew(List<ParticipatingIndividualUserResponse> implementationUsers)
        {
            if (implementationUsers != null && implementationUsers.Any())
            { 
                var itemsList = new List<ParticipatingIndividualUserResponseViewModel>();
                foreach (var implementationUser in implementationUsers)
                {
                    var participatingIndividualUserResponseViewModel = new ParticipatingIndividualUserResponseViewModel(implementationUser, NavigationContext) { ExternalChanges = RaiseCommandChanges };
                    participatingIndividualUserResponseViewModel.SetReferenceAction(CloseAndNavigateToInvolvement);
                    itemsList.Add(participatingIndividualUserResponseViewModel);
                }

                AddRange(itemsList);
            }
        }

        /// <summary>
        /// Unregisters from the messenger and clears callbacks so this instance no longer receives
        /// messages; the commands are set to null and would be rebuilt lazily on next access.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ParticipatingIndividualUserResponse>(this, ID, OnUserAdded);
            _addUserCommand = null;
            _deleteUserCommand = null;
            ExternalChanges = null;
            CloseAndNavigateToInvolvement = null;
            base.Cleanup();
        }
    }
}
