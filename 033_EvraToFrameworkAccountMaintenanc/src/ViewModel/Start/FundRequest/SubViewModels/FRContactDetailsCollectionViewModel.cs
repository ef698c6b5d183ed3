/*
 * Holds the editable list of fund request contacts for one fleet and tells its owner about edits
 * through an optional callback. Deleting selected rows or committing an edit marks the list dirty
 * and invokes the callback. A row is accepted only if it passes its own validation and its name is
 * not duplicated. SetOldUserIds snapshots the current rows as contact records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class FRContactDetailsCollectionViewModel : BaseEditableCollection<FRExternalAndClientContactDetailsViewModel>
    {
        /// <summary>
        /// Invoked after deletions and item updates; may be null, and Cleanup clears it.
        /// </summary>
        public Action _onItemChanged;

        private string _fleetId;
        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }

        private List<FundRequestContact> _oldUsers;

        public List<FundRequestContact> OldUsers
        {
            get { return _oldUsers; }
            set { Set(() => OldUsers, ref _oldUsers, value); }
        }

        public FRContactDetailsCollectionViewModel(INavigationContext navigationContext, string fleetId, Action? onItemChanged) : base(navigationContext)
        {
            _fleetId = fleetId;
			_onItemChanged = onItemChanged;

        }
        public override async Task RefreshItems(CancellationToken token)
        {

        }

        protected override void ExecuteDelete()
        {
          
            if (SelectedItems != null && SelectedItems.Any())
            {
                // The dirty marker is added only when not already dirty, so repeated deletes do
                // not add it again.
                if (!IsDirty)
                {
                    AddIsDirty();
                }
                this.RemoveRange(SelectedItems);
            }
            // The callback fires even when nothing was selected.
            OnChangeRaiseCommand();

        }

        protected override bool ValidateItem(FRExternalAndClientContactDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // A count above one is treated as a duplicate, so one row with a given name is
                // allowed; the comparison is exact and case-sensitive.
                bool res = Items.Count(c => c.FccName == item.FccName) > 1;

                if (res)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Failure, "Name Already Exits");
                    return false;
                }

                return true;
            }

            // An item that fails its own validation is rejected here.
            return false;
        }


        public override object Create()
        {
            var exp = new FRExternalAndClientContactDetailsViewModel(NavigationContext);
             return exp;
        }

        protected override void UpdateItem(FRExternalAndClientContactDetailsViewModel item)
        {

            AddIsDirty();
            OnChangeRaiseCommand();
        }

        protected override bool CanDelete()
        {
            return !IsBusy && SelectedItems != null && SelectedItems.Any();
        }


        protected override void Cancel(FRExternalAndClientContactDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            // The cancelled item is cleaned up before the base class reverts it.
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        private void OnChangeRaiseCommand()
        {
            if (_onItemChanged is not null)
			{
				_onItemChanged();
			}
		}

        public void SetOldUserIds()
        {
            if (Items != null)
            {
                // Each row becomes a contact record mapping FccId to ContactId, FctId to
                // ContactType, FccName to Name and FccEmail to Email; with no items, OldUsers is
                // left unchanged.
                OldUsers = Items.Select(x => new FundRequestContact
                {
                    ContactId = x.FccId,
                    ContactType = x.FctId,
                    Name = x.FccName,
                    Email = x.FccEmail
                }).ToList();

            }
        }

        public override void Cleanup()
        {
            if (_oldUsers is not null)
            {
                _oldUsers.Clear();
                _oldUsers = null;
            }
            _onItemChanged = null;
            base.Cleanup();
        }
    }
}
