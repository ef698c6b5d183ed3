/*
 * Navigation panel showing a maker's header details and usage list. RefreshAsync takes the maker
 * id as its parameter and loads the header from the maintainer data service under a fresh
 * cancellation token. After that load completes, it builds a usage collection for the same maker.
 * In design mode the constructor fills the header with sample data, and Cleanup releases both
 * child view models.
 */
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.MakerMaintainer;
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    /// <summary>
    /// View model to represent the Action Navigation Panel - Maker Maintainer
    /// </summary>
    public class UsageListNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Set by each RefreshAsync; null when the parameter is not a string.
        /// </summary>
        private string _makerId;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Header
        /// </summary>
        private MakerHeaderDetailViewModel _headerDetails;

        public MakerHeaderDetailViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        /// <summary>
        /// Usage List
        /// </summary>
        private Data.UsageCollectionViewModel _usageList;

        public Data.UsageCollectionViewModel UsageList
        {
            get { return _usageList; }
            set { Set(() => UsageList, ref _usageList, value); }
        } 

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constuctor for Usage List
        /// </summary>
        public UsageListNavigationViewModel() : base("Usage", "Usage", null)
        {
            // Sample header only for the designer; at run time HeaderDetails stays unset until a
            // refresh loads it.
            if (IsInDesignMode)
            {
                HeaderDetails = new MakerHeaderDetailViewModel(new MakerHeaderDetail
                {
                    CountryId = "IND",
                    CountryName = "India",
                    UpdatedBy = "Sample User",
                    MakerName = "Supplier",
                    UpdatedOn = DateTime.Now,
                    IsActive = true
                },
                NavigationContext,false);
            }
        }

        #endregion Constructors

        #region Navigation

        /// <summary>
        /// Retrieve the maker header details and the usage list
        /// </summary>
        /// <param name="parameter">Maker ID</param>
        public async override Task RefreshAsync(object parameter)
        {
            _makerId = parameter as string;
            // Each refresh drops the previous token and creates one for this call; it is passed
            // only to the header load.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await GetMakerHeaderDetails(token);
            // Built after the header load is awaited, even when that load was cancelled or
            // returned nothing.
            UsageList = new Data.UsageCollectionViewModel(NavigationContext, _makerId);
        }

        /// <summary>
        /// Get the Maker Header detail
        /// </summary>
        /// <param name="token">cancellation Token</param>
        private async Task GetMakerHeaderDetails(CancellationToken token)
        {
            MakerHeaderDetail headerDetail = null;
            AddIsBusy();
            // Cancellation is swallowed, leaving headerDetail null; other exceptions propagate,
            // and in every case finally removes the busy mark.
            try
            {
                headerDetail = await VMService.DataService.MaintainerService.GetMakerHeaderDetail(_makerId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // When nothing was loaded, the previous HeaderDetails is kept.
            if (headerDetail != null)
            {
                HeaderDetails = new MakerHeaderDetailViewModel(headerDetail, NavigationContext);
            }
        }

        #endregion Navigation

        #region Cleanup

        /// <summary>
        /// override the cleanup method
        /// </summary>
        public override void Cleanup()
        {
            // Both children are cleaned up and nulled before base cleanup; each is skipped if
            // never set.
            if (UsageList != null)
            {
                UsageList.Cleanup();
                UsageList = null;
            }

            if (HeaderDetails != null)
            {
                HeaderDetails.Cleanup();
                HeaderDetails = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
