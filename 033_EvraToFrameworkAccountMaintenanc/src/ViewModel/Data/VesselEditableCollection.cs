/*
 * Edits the vessel management rows of one accounting company, starting from the company's
 * VesselManagements. Each commit or removal is mirrored into the parent company's view-model lists
 * and its entity's detail and vessel-company lists. It also updates the removal trackers used for
 * the event log. Committing a new row adds the vessel's first accounting-company link, and
 * deleting a row drops that link only when no remaining row uses the same vessel. Selection
 * changes go out on the default messenger, tagged with the navigation context ID. RefreshItems
 * does no reload.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VesselEditableCollection : BaseEditableCollection<AccountMaintenanceVesselManagementDetailEntityViewModel>
    {
        #region Private Fields

        private readonly bool _isActivated;
        private readonly BasicInfoAcccompanyEntityViewModel _parentAccountingCompany;
        #endregion

        /// <summary>
        /// Re-raised after each commit and delete. With rows loaded it is true only when the
        /// company is not activated and the list is empty; a null Items gives true.
        /// </summary>
        public bool CanAddNewVessel
        {
            get
            {
                if (Items != null)
                {
                    return !_isActivated && !Items.Any();
                }

                return true;
            }
        }

        public VesselEditableCollection(INavigationContext context, BasicInfoAcccompanyEntityViewModel accountingCompany, bool isActivated)
            : base(context)
        {
            AddRange(accountingCompany.VesselManagements);

            _isActivated = isActivated;
            _parentAccountingCompany = accountingCompany;
        }

        protected override bool CanDelete()
        {
            if (_isActivated)
            {
                return false;
            }

            return base.CanDelete();
        }

        public override object Create()
        {
            // The notice appears only when exactly one row exists, that is, just before a second
            // is added. Creation still goes ahead after the alert.
            if (Items.Count == 1) //add message when adding second vessel
            {
                VMService.DialogService.Alert("Please be aware that the addition of multiple vessels within" +
      " an accounting company will be relevant only within ShipSure Accounts. " +
                 "Multi vessel functionality is not included within any other module within ShipSure " +
                 "ie. Purchasing, Budgeting etc. Multiple vessels should only be added if ShipSure Accounts " +
                 "is the only module with a financial impact that will be used for this accounting company.");
            }
            SelectedItem = null;
            // The new row takes the VmoId of the first existing row, or null when the list is
            // empty.
            return new AccountMaintenanceVesselManagementDetailEntityViewModel(NavigationContext, GetFirstVmoId(),
                _parentAccountingCompany);
        }

        protected override void UpdateItem(AccountMaintenanceVesselManagementDetailEntityViewModel item)
        {
            // Only new rows are pushed into the parent's collections; an edited existing row is
            // just marked committed below.
            if (item.IsNew)
            {
                item.AccountingCompanyViewModel.Entity.VesselManagementDetail.Add(item.Entity);
                _parentAccountingCompany.VesselManagements.Add(item);

                // If the new row has the same WelnerenId as the removal kept for the event log, that
                // removal is undone by clearing the tracker.
                if (_parentAccountingCompany.Entity.WelnerenRemovedEntitiesTracker.Count > 0)
                {
                    // DeleteVesselManagement adds to this tracker only when it is empty, so the
                    // first entry is the one it may have put there.
                    var removedWelnerenEntity = _parentAccountingCompany.Entity.WelnerenRemovedEntitiesTracker[0];
                    if (removedWelnerenEntity.WelnerenId == item.WelnerenId)
                    {
                        _parentAccountingCompany.Entity.WelnerenRemovedEntitiesTracker.Clear();
                    }
                }

                // add equivalent VesselAccompany when VesselManagementDetail is being added
                var vessaccomp = item.VesselViewModel.VesselAccountingCompanies.First();
                // The link takes the row's management start, end and vessel name before being
                // added to both the entity list and the view-model list.
                vessaccomp.VccMgmtStart = item.WelnerenManageStart;
                vessaccomp.VccMgmtEnd = item.WelnerenManageEnd;
                vessaccomp.VccVesName = item.WelnerenVesselName;
                _parentAccountingCompany.Entity.Vessaccomps.Add(vessaccomp.Entity);
                _parentAccountingCompany.VesselCompanies.Add(vessaccomp);
            }
            item.IsCommitted = true;

            RaisePropertyChanged(() => CanAddNewVessel);
        }

        protected override void ExecuteDelete()
        {
            // Marks the collection dirty before the row is removed.
            AddIsDirty();

            DeleteVesselManagement(SelectedItem);
        }

        protected override bool ValidateItem(AccountMaintenanceVesselManagementDetailEntityViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.Validate())
            {
                // The item under validation is itself in Items, so a count above 1 means another
                // row shares it. For example, two rows with VesId 7 give a count of 2 and the item
                // is rejected.
                if (Items.Count(c => c.Entity.VesId == item.Entity.VesId) > 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel management already selected.");
                    return false;
                }

                if (Items.Count(c => c.Entity.WelnerenAuxcode == item.Entity.WelnerenAuxcode) > 1
                    || item.IsVesselAuxCodeDuplicate)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Short code already exists for another vessel in accounting company.");
                    return false;
                }

                // A new row whose duplicate check has not finished is rejected silently, with no
                // alert.
                if (item.IsNew && item.IsDuplicateValidationPending)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        protected override void OnSelectedItemChanged()
        {
            // When nothing is selected, an empty view model is sent so that listeners can clear
            // their state.
            var message = (SelectedItem != null) ? SelectedItem : new AccountVesselManagementDetailViewModel();

            Messenger.Default.Send(new SelectionMessage<AccountVesselManagementDetailViewModel>(message, NavigationContext.ID, null));

            base.OnSelectedItemChanged();
        }

        protected override void Cancel(AccountMaintenanceVesselManagementDetailEntityViewModel item,
            IDictionary<string, object> oldValues)
        {
            // Dirty state is dropped before Cleanup, so the abandoned row no longer counts as a
            // change.
            item.RemoveIsDirty();
            item.Cleanup();

            base.Cancel(item, oldValues);
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        private string GetFirstVmoId()
        {
            if (Items.Any())
            {
                return Items.First().VmoId;
            }
            
            return null;
        }

        private void DeleteVesselManagement(AccountMaintenanceVesselManagementDetailEntityViewModel managementToDelete)
        {
            // Removed first so that the Any check below sees only the remaining rows.
            Remove(managementToDelete);

            //delete vessel accounting company only if its the last management with the same vessel id
            if (!Items.Any(i => i.VesselViewModel.VesId == managementToDelete.VesId))
            {
                // First throws if the parent has no link for this VesId. The link keeps the row's
                // vessel name and moves from Vessaccomps into the removal tracker.
                var vesselAccountingCompany = _parentAccountingCompany.VesselCompanies
                    .Where(vc => vc.VesId == managementToDelete.VesId).First();

                vesselAccountingCompany.Entity.VccVesName = managementToDelete.WelnerenVesselName;
                _parentAccountingCompany.Entity.Vessaccomps.Remove(vesselAccountingCompany.Entity);
                _parentAccountingCompany.Entity.VccRemovedEntitiesTracker.Add(vesselAccountingCompany.Entity);
            }

            // if there is only 1 VesselManagementDetail & no Removed VesselManagementDetail
            // need to add to tracker for EventLog UI purpose
            if (_parentAccountingCompany.VesselManagements.Count == 1 &&
                _parentAccountingCompany.Entity.WelnerenRemovedEntitiesTracker.Count == 0)
            {
                _parentAccountingCompany.Entity.WelnerenRemovedEntitiesTracker.Add(managementToDelete.Entity);
            }

            if (_parentAccountingCompany.Entity.VesselManagementDetail != null)
            {
                // Matches on CoyId and WelnerenId, so it must run before CoyId is cleared below.
                var mdToRemove = _parentAccountingCompany.Entity.VesselManagementDetail
                    .Where(x => x.CoyId == managementToDelete.CoyId && x.WelnerenId == managementToDelete.WelnerenId)
                    .FirstOrDefault();
                if (mdToRemove != null)
                {
                    _parentAccountingCompany.Entity.VesselManagementDetail.Remove(mdToRemove);
                }
            }
            managementToDelete.CoyId = null;
            managementToDelete.WelnerenManageEnd = null;
            managementToDelete.WelnerenAlternativeCode = null;
            managementToDelete.WelnerenAuxcode = null;
            // Fields are blanked and dirty state is cleared after the entity lists are updated.
            managementToDelete.ClearIsDirty();

            _parentAccountingCompany.VesselManagements.Remove(managementToDelete);

            RaisePropertyChanged(() => CanAddNewVessel);
        }

        public void RefreshRunningCost(DateTime runningCostDate)
        {
            // Sets the same RCEndDate on every row; ToList copies the items so ForEach can be
            // used.
            Items.ToList().ForEach(i => i.RCEndDate = runningCostDate);
        }

        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            // Completes without doing anything, so a refresh leaves the edited rows as they are.
            return Task.Run(() =>
            {
            }, token);
        }
    }
}
