/*
 * Shows the non-deleted, non-key-contact vessel responsibilities of a vessel management record as
 * an editable list, and writes additions and deletions back into that record. The constructor
 * filters the record's responsibilities into the list. Create builds a blank additional-contact
 * item prefilled with the record's dates. ValidateItem fills missing dates and rejects a user who
 * is already listed or is among the supplied key-contact ids, and UpdateItem then attaches the
 * item to both the record's view-model list and its entity. Deleting flags the matching
 * responsibilities on the record as deleted and drops them only from this list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts
{
    public class AccountCompanyContactsCollection : BaseEditableCollection<AccountMaintenanceVesselResponsibilityServiceEntityViewModel>
    {
        /// <summary>
        /// The record passed to the constructor; Create, ValidateItem, UpdateItem and ExecuteDelete
        /// all read from or change it.
        /// </summary>
        private readonly AccountMaintenanceVesselManagementDetailEntityViewModel _entityVesselManagement;
        /// <summary>
        /// User ids that ValidateItem treats as key contacts; an item whose UsrId equals any of
        /// them is rejected.
        /// </summary>
        private readonly string[] _existingKeyContactIds;

        public AccountCompanyContactsCollection(INavigationContext context, AccountMaintenanceVesselManagementDetailEntityViewModel entityVesselManagement, string[] existingKeyContactIds) : base(context)
        {
            // Entries without a responsibility type are skipped, as are entries whose key-contact
            // or deleted flag is true. A null flag counts as not set, because the test is != true.
            AddRange(entityVesselManagement.VesselManagementResponsibilities.Where(vr => vr.VesselResponsibilityType != null && vr.VesselResponsibilityType.VrtKeyContact != true && vr.VrsDeleted != true));
            this._entityVesselManagement = entityVesselManagement;
            this._existingKeyContactIds = existingKeyContactIds;
        }

        /// <summary>
        /// Nothing is reloaded, so the list holds only what the constructor copied in and what
        /// later edits add or remove.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.Run(() =>
            {
            }, token);
        }

        public override object Create()
        {
            SelectedItem = null;

            var item = new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(new AccountVesselResponsibilityServiceDetail(), NavigationContext);
            item.WelnerenId = _entityVesselManagement.WelnerenId;
            // New items always get the additional-contact type, with key-contact and deleted flags
            // false, so they match the constructor's filter.
            item.VrtId = EnumsHelper.GetKeyValue(VesselResponsibilityType.AdditionalContactPerson);
            item.VrsDeleted = false;
            item.VrsKeyContact = false;
            // The validity start and the item's start date both begin at the record's management
            // start, and the end date at the management end.
            item.VsrValidFrom = _entityVesselManagement.WelnerenManageStart;
            item.WelnerenStartDate = _entityVesselManagement.WelnerenManageStart;
            item.WelnerenEndDate = _entityVesselManagement.WelnerenManageEnd;

            return item;
        }

        protected override void UpdateItem(AccountMaintenanceVesselResponsibilityServiceEntityViewModel item)
        {
            // The item is added only when no non-deleted responsibility on the record already has this UsrId,
            // so the view-model list and the entity list never get a second active entry for that user.
            if (!_entityVesselManagement.VesselManagementResponsibilities.Any(vr => vr.UsrId == item.UsrId && vr.VrsDeleted != true))
            {
                _entityVesselManagement.VesselManagementResponsibilities.Add(item);
                _entityVesselManagement.Entity.VesselResponsibilityServices.Add(item.Entity);

                item.IsCommitted = true;
            }
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                // Matching is by UsrId, so every responsibility on the record with a selected
                // user's id is flagged, including entries this list filtered out.
                var userIds = SelectedItems.Select(x => x.UsrId).ToList();
                _entityVesselManagement.VesselManagementResponsibilities.Where(x => userIds.Contains(x.UsrId)).ToList().ForEach(x =>
                {
                    x.VrsDeleted = true;
                });

                // The flagged entries stay on the record with VrsDeleted set; only this list drops
                // them.
                RemoveRange(SelectedItems);
            }
        }

        protected override bool CanDelete()
        {
            // Deletion needs an idle collection, no edit in progress, at least one selected item,
            // and permission from at least one of three AccountMaintenance security keys.
            return !IsBusy
                && !IsInEditMode
                && SelectedItems != null
                && SelectedItems.Any()
                && (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission
                || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission
                || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission);
        }

        protected override bool ValidateItem(AccountMaintenanceVesselResponsibilityServiceEntityViewModel item, IDictionary<string, object> oldValues)
        {
            // Missing dates fall back to the record's management range before Validate runs.
            if (!item.WelnerenStartDate.HasValue)
            {
                item.WelnerenStartDate = _entityVesselManagement.WelnerenManageStart;
            }

            if (!item.WelnerenEndDate.HasValue)
            {
                item.WelnerenEndDate = _entityVesselManagement.WelnerenManageEnd;
            }

            if (item.Validate())
            {
                // Items already contains the edited item, so a count above one means another row
                // has the same UsrId. For example, two rows for one user give a count of 2, which
                // raises the alert.
                bool isDuplicate = Items.Count(c => c.UsrId == item.UsrId) > 1;

                if (isDuplicate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Critical, "Additional contact already added.");
                    return false;
                }
                else if (_existingKeyContactIds.Any(id => id.Equals(item.UsrId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Critical, "Additional secondary contact already added as key contact.");
                    return false;
                }
                return true;
            }
            else return false;
        }

        protected override void Cancel(AccountMaintenanceVesselResponsibilityServiceEntityViewModel item, IDictionary<string, object> oldValues)
        {
            // Clears the dirty state and cleans up the item before the base class handles the
            // cancel with the old values.
            item.RemoveIsDirty();
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        public override string GetDeleteConfirmationMessage()
        {
            // The same fixed text is returned however many items are selected.
            return "Are you sure you want to remove selected item?";
        }
    }
}
