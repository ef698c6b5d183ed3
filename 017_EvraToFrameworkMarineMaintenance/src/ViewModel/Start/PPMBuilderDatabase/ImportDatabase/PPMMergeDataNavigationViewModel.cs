/*
 * Hosts the merge-data screen as a list-detail pair, with PPMMergeDataItemsViewModel as the side
 * list and PPMMergeDataItemViewModel as the detail. RefreshAsync first loads the vessel database
 * configurations. It then adds one SQLDatabaseItem built from the navigation parameter, with those
 * configurations attached, and selects the first side-list item. The configurations are loaded
 * before the item is built so that the item receives them; if the load is cancelled, the item gets
 * the previous value, which is null on the first refresh. Cleanup clears and drops the
 * configuration list before the base cleanup.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.PMSBuilder;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase
{
    public class PPMMergeDataNavigationViewModel : ListDetailViewModel<SQLDatabaseItem>
    {
        private List<VesselDatabaseConfigurationResponse> _databaseConfigurations;

        public PPMMergeDataNavigationViewModel()
            : base("Merge Data", "Merge Data", new ResourceIcon("MergeGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new PPMMergeDataItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PPMMergeDataItemViewModel(NavigationContext);
        }

        public override async Task RefreshAsync(object parameter)
        {
            await GetDatabaseConfigurationsAsync();
            AddParameterInSideList(parameter);
            // Picks the first item in the side list; when the list was empty before this refresh,
            // that is the item just added.
            SetSelectedItem();
        }

        #region Data Query

        /// <summary>
        /// Gets the database configurations from Vessel DB
        /// such as Actual, Develop, and Template
        /// </summary>
        /// <returns></returns>
        private async Task GetDatabaseConfigurationsAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Each refresh releases the previous token and creates a fresh one for this load.
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                _databaseConfigurations = await VMService.DataService.SSMarinePMSBuilderAPI.GetVesselDatabaseConfiguration(token);
            }
            catch (OperationCanceledException ex)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Data Manipulation

        private void AddParameterInSideList(object parameter)
        {
            // Parameters that are null or of another type, or a missing side list, leave the list
            // unchanged without notice.
            if (parameter == null ||
                !(parameter is MarineMaintenanceParameter) ||
                SideList == null) return;

            MarineMaintenanceParameter navigationParameter = parameter as MarineMaintenanceParameter;

            // The item is built from the parameter's vessel and database fields and carries the
            // configurations just loaded, which may be null after a cancelled load.
            SideList.Add(new SQLDatabaseItem(new SQLDatabaseContract
            {
                VesselName = navigationParameter.VesselName, 
                VesselId = navigationParameter.VesselId,
                SSVersion = navigationParameter.SSVersion,
                DatabaseName = navigationParameter.DatabaseName
            },
            NavigationContext){ DatabaseConfiguration = _databaseConfigurations });
        }

        private void SetSelectedItem()
        {
            // The selection helper exists only on PPMMergeDataItemsViewModel, so other side-list
            // types are left without a selection.
            if (SideList != null &&
                SideList is PPMMergeDataItemsViewModel)
            {
                (SideList as PPMMergeDataItemsViewModel).SetSelectedItem();
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (_databaseConfigurations != null)
            {
                // The list is cleared before the reference is dropped.
                _databaseConfigurations.Clear();
                _databaseConfigurations = null;
            }

            base.Cleanup();
        }
        }
    }
