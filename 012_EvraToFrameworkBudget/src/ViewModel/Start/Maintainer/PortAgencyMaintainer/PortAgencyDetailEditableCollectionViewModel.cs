/*
 * Loads and edits the port agency cost rows for one header. RefreshItems fetches the cost list for
 * HeaderId from the accounts service. It wraps each record in a TravelPortAgencyCostMainViewModel
 * and adds only rows not flagged IsDeleted. ExecuteDelete flags the selected rows as deleted and
 * moves those with a PacId into BackupList before taking all selected rows out of the collection.
 * Cleanup empties and drops that backup.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Controls.Navigation;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;

#endregion


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    /// <summary>
    /// Class PortAgencyDetailEditableCollectionViewModel.
    /// Implements the <see cref="BaseEditableCollection{TravelPortAgencyCostMainViewModel}" />
    /// </summary>
    /// <seealso cref="BaseEditableCollection{TravelPortAgencyCostMainViewModel}" />
    public class PortAgencyDetailEditableCollectionViewModel : BaseEditableCollection<TravelPortAgencyCostMainViewModel>
    {
        #region Variables

        /// <summary>
        /// Chooses which header's costs RefreshItems fetches; while it is null or blank no service
        /// call is made and nothing is added.
        /// </summary>
        private string _headerId;
        /// <summary>
        /// Created on the first delete; holds deleted rows that have a PacId, still flagged
        /// IsDeleted, after they leave the visible collection.
        /// </summary>
        private List<TravelPortAgencyCostMainViewModel> _backupList;

        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the header identifier.
        /// </summary>
        /// <value>The header identifier.</value>
        public string HeaderId
        {
            get { return _headerId; }
            set { Set(() => HeaderId, ref _headerId, value); }
        }

        /// <summary>
        /// Gets or sets list of backup details.
        /// </summary>
        public List<TravelPortAgencyCostMainViewModel> BackupList
        {
            get { return _backupList; }
            set { Set(() => BackupList, ref _backupList, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer.PortAgencyDetailEditableCollectionViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public PortAgencyDetailEditableCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Refreshes the items.
        /// </summary>
        /// <param name="token">The token.</param>
        public override async Task RefreshItems(CancellationToken token)
        {
            // Starts as an empty list, so a blank header or a cancelled call reaches the check
            // below and adds nothing.
            var travelPortAgencyCostList = new List<TravelPortAgencyCostMain>();
            // Paired with RemoveIsBusy in the finally block, so the busy state is released even
            // when the call throws.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_headerId))
                {
                    travelPortAgencyCostList = await VMService.DataService.AccountsServiceCoreAPI.GetTravelPortAgencyCostList(_headerId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Guards against the service returning null as well as an empty list.
            if (travelPortAgencyCostList != null && travelPortAgencyCostList.Any())
            {
                // Rows already flagged deleted are filtered out after wrapping; for example, four
                // returned records with one deleted add three rows.
                this.AddRange(travelPortAgencyCostList.Select(x => new TravelPortAgencyCostMainViewModel(x,NavigationContext)).Where(x=>x.IsDeleted==false).ToList());
            }
        }

        protected override bool CanDelete()
        {
            // Delete is enabled only while at least one row is selected.
            return SelectedItems != null && SelectedItems.Any();
        }
        protected override void ExecuteDelete()
        {
            if (SelectedItems != null)
            {
                if (BackupList == null)
                {
                    BackupList = new List<TravelPortAgencyCostMainViewModel>();
                }
                // Every selected row is flagged deleted, but only rows with a non-blank PacId are
                // kept in BackupList; a row with a blank PacId is simply dropped.
                foreach (var item in SelectedItems)
                {
                    item.IsDeleted = true;
                    if (!string.IsNullOrWhiteSpace(item.PacId))
                    {
                        BackupList.Add(item);
                    }
                }
                // Removal follows the loop, once every selected row has been flagged and, where it
                // has a PacId, backed up.
                RemoveRange(SelectedItems);
            }

        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The backup is emptied and released before the base cleanup runs.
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
