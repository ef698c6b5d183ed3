/*
 * Holds the editable list of other-crew-cost assumption details for one header and one WatId.
 * RefreshItems loads the rows from the accounts service and shows only those not flagged as
 * deleted. Deleting selected rows flags them, keeps the ones that already have a stored id in
 * BackupList, and removes all of them from the visible items. After that, BackupList is the only
 * place where removed stored rows are still reachable.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Budget;

#region OtherCrewCostAssumptionCollectionViewModel

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    public class OtherCrewCostAssumptionCollectionViewModel : BaseEditableCollection<OtherCrewCostDetailResponseViewModel>
    {
        #region Properties

        #region Local Properties

        /// <summary>
        /// HeaderId and WatId must both be non-blank before RefreshItems queries anything.
        /// </summary>
        private string _headerId;
        public string HeaderId
        {
            get
            {
                return _headerId;
            }
            set { Set(() => HeaderId, ref _headerId, value); }
        }
        public string WatId { get; set; }
        /// <summary>
        /// Rows deleted in this session that carry an OtherCrewCostDetailId. The list is created on
        /// the first delete and emptied by Cleanup.
        /// </summary>
        private List<OtherCrewCostDetailResponseViewModel> _backupList;
        public List<OtherCrewCostDetailResponseViewModel> BackupList
        {
            get
            {
                return _backupList;
            }
            set { Set(() => BackupList, ref _backupList, value); }
        }

        #endregion

        #endregion

        #region Constructor

        public OtherCrewCostAssumptionCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Uses the collection's current cancellation token, and a cancelled or empty call adds
        /// nothing. Returned rows are wrapped in view models, and any already flagged IsDeleted are
        /// skipped.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_headerId) && !string.IsNullOrWhiteSpace(WatId))
            {
                var otherCrewCostList = new List<OtherCrewCostDetailResponse>();
                AddIsBusy();
                try
                {
                    otherCrewCostList = await VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewCostAssumpDetails(new GetOtherCrewCostAssumpDetailsRequest() { HeaderId = _headerId, WatId = WatId }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (otherCrewCostList != null && otherCrewCostList.Any())
                {
                    AddRange(otherCrewCostList.Select(x => new OtherCrewCostDetailResponseViewModel(x, NavigationContext)).Where(x => !x.IsDeleted));
                }
            }
        }

        /// <summary>
        /// Delete is enabled only when at least one row is selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return base.SelectedItems != null && base.SelectedItems.Any();
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Cost will get updated to zero for all the CBAs. \nAre you sure you want to continue?";
        }

        /// <summary>
        /// Rows without an OtherCrewCostDetailId are flagged and removed but not kept. For example,
        /// selecting two stored rows and one new row puts two rows in BackupList and removes all
        /// three.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (base.SelectedItems != null)
            {
                if (BackupList == null)
                {
                    BackupList = new List<OtherCrewCostDetailResponseViewModel>();
                }
                foreach (OtherCrewCostDetailResponseViewModel item in base.SelectedItems)
                {
                    item.IsDeleted = true;
                    if (!string.IsNullOrWhiteSpace(item.OtherCrewCostDetailId))
                    {
                        BackupList.Add(item);
                    }
                }
                RemoveRange(SelectedItems);
            }
        }
        /// <summary>
        /// Empties and releases BackupList before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_backupList != null)
            {
                _backupList.Clear();
                _backupList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
#endregion
