/*
 * Edits the list of users attached to one accounting company: it loads them and lets rows be
 * added, validated, committed and removed. Every row's PropertyChanged is routed to one handler
 * that refreshes command states and calls the owner's callback, so the owner hears about both list
 * changes and row edits. Removed rows are stored in DeletedUserAccCompanyIds as Lookup pairs of
 * UserAccCompanyId and UserId. OldUserIds keeps the UserIds present at load time.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
    using EntityUserDetailResponse = EvraTo.Contracts.Custom.Accounts.EntityUserDetailResponse;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class EntityUserDetailCollectionViewModel : BaseEditableCollection<EntityUserDetailResponseViewModel>
    {
        #region Fields

        private string _accountingCompanyId;
        private System.Action _onItemChanged;
        /// <summary>
        /// Collects every removed row across deletes until Cleanup; entries are appended here and
        /// never removed.
        /// </summary>
        List<DataServices.Shared.Contracts.Common.Lookup> _deletedUserAccCompanyIds;
        private List<string> _oldUserIds;

        #endregion Fields

        #region Properties

        public List<DataServices.Shared.Contracts.Common.Lookup> DeletedUserAccCompanyIds
        {
            get
            {
                return _deletedUserAccCompanyIds;
            }

            set
            {
                this.Set(() => this.DeletedUserAccCompanyIds, ref this._deletedUserAccCompanyIds, value);
            }
        }

        public List<string> OldUserIds
        {
            get
            {
                return _oldUserIds;
            }

            set
            {
                this.Set(() => this.OldUserIds, ref this._oldUserIds, value);
            }
        }

        #endregion Properties

        #region Constructor

        public EntityUserDetailCollectionViewModel(INavigationContext context, string accountingCompanyId, System.Action onItemChanged) : base(context)
        {
            this._accountingCompanyId = accountingCompanyId;
            this._onItemChanged = onItemChanged;
            this._deletedUserAccCompanyIds = new List<DataServices.Shared.Contracts.Common.Lookup>();
            // Subscribing here means rows added or removed later are hooked or unhooked in
            // OnCollectionChanged.
            this.CollectionChanged += OnCollectionChanged;
        }

        #endregion Constructor

        #region Methods

        private void HookPropertyChanged(System.Collections.IEnumerable items)
        {
            if (items == null) return;
            foreach (var item in items)
                if (item is EntityUserDetailResponseViewModel v) v.PropertyChanged += OnItemPropertyChanged;
        }

        private void UnhookPropertyChanged(System.Collections.IEnumerable items)
        {
            if (items == null) return;
            foreach (var item in items)
                if (item is EntityUserDetailResponseViewModel v) v.PropertyChanged -= OnItemPropertyChanged;
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // New items are hooked before old ones are unhooked. For a Reset both NewItems and
            // OldItems are null, and the null checks skip them.
            HookPropertyChanged(e.NewItems);
            UnhookPropertyChanged(e.OldItems);
            _onItemChanged?.Invoke();
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
            _onItemChanged?.Invoke();
        }
        #endregion Methods

        #region Overrides
        #region ScrollCollection

        #region GetItems

        public override async Task RefreshItems(CancellationToken token)
        {
            List<EntityUserDetailResponse> result = null;
            AddIsBusy();
            try
            {
                // A cancelled call leaves result null, so nothing is added and OldUserIds keeps
                // its previous value.
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAcccompanyUsers(this._accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {

                var userList = result.Select(x => new EntityUserDetailResponseViewModel(x, base.NavigationContext));
                this.AddRange(userList);
                HookPropertyChanged(Items);
                // userList is a deferred Select, so this enumeration builds a second set of view
                // models from the same responses; only their UserId values are kept.
                OldUserIds = userList.Select(x => x.UserId).ToList();
            }

        }

        #endregion
        #endregion

        #region Editable

        #region Create,Update,Delete

        public override object Create()
        {
            SelectedItem = null;
            var item = new EntityUserDetailResponseViewModel(new EntityUserDetailResponse(), base.NavigationContext);
            // The new row is not in the collection yet, so CollectionChanged cannot hook it; it is
            // hooked here directly.
            item.PropertyChanged += OnItemPropertyChanged;
            return item;
        }
        protected override void UpdateItem(EntityUserDetailResponseViewModel item)
        {
            // Committing an edited row marks it as an active, committed user before the owner is
            // notified.
            item.IsActiveUser = true;
            item.IsCommitted = true;
            this._onItemChanged?.Invoke();
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                // Each selected row is recorded before removal, with Identifier = UserAccCompanyId
                // and Description = UserId.
                this._deletedUserAccCompanyIds.AddRange(SelectedItems.Select(x => new DataServices.Shared.Contracts.Common.Lookup() { Identifier = x.UserAccCompanyId, Description = x.UserId }));

                // ToList produces a List so that ForEach can clear each row's UserName before the
                // rows leave the collection.
                SelectedItems.ToList().ForEach(x => x.UserName = null);

                RemoveRange(SelectedItems);
            }

            // Runs even when nothing was selected.
            _onItemChanged?.Invoke();
        }

        protected override bool CanDelete()
        {
            // Traced: with no SelectedItem and any of the three keys granting permission, flag is
            // false. With a SelectedItem, flag is true. With no permission flag is true, but the
            // next check fails anyway.
            var flag = this.SelectedItem is null &&
                (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission) ? false : true;

            // Deletion is therefore allowed only when a row is selected, at least one of the three
            // keys grants permission and the base check passes.
            return flag && base.CanDelete() &&
                (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission ||
                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission);
        }
        #region validation

        protected override bool ValidateItem(EntityUserDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // Counts every row holding this UserId, so a single match passes. E.g. two rows
                // with the same UserId give 2, which raises the alert and fails validation. Two
                // rows whose UserId is null also match each other.
                var checkExist = Items.Count(c => c.UserId == item.UserId) > 1;

                if (checkExist)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "User already added.");
                    return false;
                }

                return true;

            }

            return false;
        }

        #endregion validation

        protected override void Cancel(EntityUserDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // The row is cleaned up before the base cancel runs.
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        #region Messages

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        #endregion Messages
        #endregion Create,Update,Delete

        #endregion Editable

        #region Dispose
        public override void Cleanup()
        {
            if (_deletedUserAccCompanyIds != null)
            {
                this._deletedUserAccCompanyIds.Clear();
                _deletedUserAccCompanyIds = null;
            }

            if (_oldUserIds != null)
            {
                this._oldUserIds.Clear();
                _oldUserIds = null;
            }

            // Unhooks every row still in the collection before the base cleanup.
            this.ToList().ForEach(x => x.PropertyChanged -= OnItemPropertyChanged);
            _onItemChanged = null;
            base.Cleanup();
        }
        #endregion
        #endregion Overrides
    }
}
