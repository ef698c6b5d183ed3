/*
 * Shows the detail panel for one SQLDatabaseItem in the merge-data view: a vessel header plus a
 * tab collection holding a single summary tab. Refresh stores the passed item, starts loading the
 * header without awaiting it, and then runs the base refresh. The header view model is created
 * once and reused, with its VesselId replaced from the current item before each reload. Cleanup
 * releases both the header and the item.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase
{
    public class PPMMergeDataItemViewModel : DetailViewModel<SQLDatabaseItem>
    {
        #region Variables
        // Panel view models
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        #endregion

        #region Properties
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private SQLDatabaseItem _databaseItem;
        public SQLDatabaseItem DatabaseItem
        {
            get { return _databaseItem; }
            set { Set(() => DatabaseItem, ref _databaseItem, value); }
        }
        #endregion

        #region Constructors

        public PPMMergeDataItemViewModel(INavigationContext context)
            : base(context)
        {
        }

        public PPMMergeDataItemViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Overriden methods
        public override void Refresh(object parameter)
        {
            // A parameter of any other type sets DatabaseItem to null, and the header load that
            // follows then does nothing.
            DatabaseItem = parameter as SQLDatabaseItem;
            // The load is discarded rather than awaited, so base.Refresh runs before the header
            // finishes, and any exception from the task is not observed here.
            _ = GetVesselHeaderDetailAsync();
            base.Refresh(parameter);
        }
        #endregion

        protected override INavigationChildCollection InitialiseItems()
        {
            return new TabCollectionViewModel(
                NavigationContext,
                new PPMMergeDataSummaryTabViewModel(NavigationContext));
        }

        private async Task GetVesselHeaderDetailAsync()
        {
            // Items without a vessel id leave any header from an earlier refresh unchanged.
            if (_databaseItem != null && !string.IsNullOrWhiteSpace(_databaseItem.VesselId))
            {
                if (VesselHeaderDetail == null)
                {
                    // Built once with this detail's ID, then reused on later refreshes.
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }

                VesselHeaderDetail.VesselId = DatabaseItem.VesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_databaseItem != null)
            {
                _databaseItem.Cleanup();
                _databaseItem = null;
            }

            base.Cleanup();
        }
    }
}
