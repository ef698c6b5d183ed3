/*
 * Holds the editable list of fund request contact rows for one fleet and calls back to its owner
 * after each row update or delete. New rows start empty and share the collection's escalation
 * level lookup. A row passes validation only if its own checks pass and no other row has the same
 * user. CanUpdate goes false after a row update and back to true after a delete or a null update.
 * SetOldUserIds keeps a snapshot of the rows as contacts, and Cleanup drops that snapshot, the
 * callback and the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqContactsTab
{
    public class FundReqConfigContactTabCollection : BaseEditableCollection<FundRequestContactDetailsViewModel>
    {
        /// <summary>
        /// Invoked after every UpdateItem and ExecuteDelete; it is null with the one-argument
        /// constructor or after Cleanup, which the null-conditional call in OnChangeRaiseCommand
        /// tolerates.
        /// </summary>
        public Action _onItemChanged;
        private string _fleetId;
        private bool _isCollectionEmpty;
        private bool _canUpdate;
        /// <summary>
        /// Null until SetOldUserIds runs.
        /// </summary>
        private List<FundRequestContact> _oldUsers;
        private SpecialisedObservableCollection<FNAttributeLookupCodeDetails> _levelDetails;

        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }

        public bool IsCollectionEmpty
        {
            get { return _isCollectionEmpty; }
            set { Set(() => IsCollectionEmpty, ref _isCollectionEmpty, value); }
        }

        public bool CanUpdate
        {
            get { return _canUpdate; }
            set { Set(() => CanUpdate, ref _canUpdate, value); }
        }

        public List<FundRequestContact> OldUsers
        {
            get { return _oldUsers; }
            set { Set(() => OldUsers, ref _oldUsers, value); }
        }

        public SpecialisedObservableCollection<FNAttributeLookupCodeDetails> LevelDetails
        {
            get { return _levelDetails; }
            set { Set(() => LevelDetails, ref _levelDetails, value); }
        }

        /// <summary>
        /// Leaves the fleet and callback null and CanUpdate false, unlike the three-argument
        /// constructor.
        /// </summary>
        public FundReqConfigContactTabCollection(INavigationContext navigationContext) : base(navigationContext) { }

        public FundReqConfigContactTabCollection(INavigationContext navigationContext, string fleetId, Action onItemChanged)
            : base(navigationContext)
        {
            _fleetId = fleetId;
            _onItemChanged = onItemChanged;
            CanUpdate = true;
        }

        public override async Task RefreshItems(CancellationToken token) { }

        public override object Create()
        {
            // The row gets the same lookup reference, so assigning a new LevelDetails later does
            // not reach rows already created.
            return new FundRequestContactDetailsViewModel(new FundRequestContactDetails(), NavigationContext) { LevelDetails = LevelDetails };
        }

        protected override void UpdateItem(FundRequestContactDetailsViewModel item)
        {
            if (item != null)
            {
                CanUpdate = false;
                AddIsDirty();
            }
            else
                CanUpdate = true;
            OnChangeRaiseCommand();
        }

        protected override void ExecuteDelete()
        {
            // With nothing selected, no state changes, but the owner is still notified below.
            if (SelectedItems != null && SelectedItems.Any())
            {
                // Marks dirty only once, so repeated deletes do not add dirty marks again.
                if (!IsDirty)
                    AddIsDirty();
                CanUpdate = true;
                RemoveRange(SelectedItems);
            }
            OnChangeRaiseCommand();
        }

        protected override bool CanDelete()
        {
            return !IsBusy && SelectedItems != null && SelectedItems.Any();
        }

        protected override bool ValidateItem(FundRequestContactDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // The validated row is itself in Items, so only a count above one means a clash;
                // for rows with users A and B, editing B to A gives a count of 2, shows the alert
                // and fails.
                var userExists = Items.Count(c => c.UsrId == item.UsrId) > 1;
                if (userExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "User already added.");
                    return false;
                }
                return true;
            }
            return false;
        }

        protected override void Cancel(FundRequestContactDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // The row's own cleanup runs before the base cancel handling.
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        public void SetOldUserIds()
        {
            if (Items != null)
                OldUsers = Items.Select(x => new FundRequestContact()
                {
                    ContactId = x.FrcId,
                    ContactType = x.FctId,
                    UserId = x.UsrId,
                    EscalationLevel = x.FlnId
                }).ToList();
        }

        private void OnChangeRaiseCommand()
        {
            _onItemChanged?.Invoke();
        }

        public override void Cleanup()
        {
            if (_oldUsers != null)
            {
                // Clears the list before dropping it, so anyone still holding the same list also
                // sees it empty.
                _oldUsers.Clear();
                _oldUsers = null;
            }
            _onItemChanged = null;
            _levelDetails = null;
            base.Cleanup();
        }
    }
}
