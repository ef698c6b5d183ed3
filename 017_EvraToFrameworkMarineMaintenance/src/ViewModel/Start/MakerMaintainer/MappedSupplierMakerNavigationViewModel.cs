/*
 * Shows the makers mapped to one maker-supplier pair. RefreshAsync takes the pair's
 * MakerSupplierDetailViewModel as HeaderDetails, cancels any load still running, and fetches the
 * mapped makers with a new token. The rows are wrapped in MakerMaintainerDetailViewModel items
 * inside a fresh MakerList. Cleanup releases that list before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts;
using System.Threading;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MappedSupplierMakerNavigationViewModel : BaseNavigationViewModel
    {
        #region FIELDS
        private MakerSupplierDetailViewModel _headerDetails;
        private SpecialisedObservableCollection<MakerMaintainerDetailViewModel> _makerList;
        #endregion

        #region PROPERTIES
        public MakerSupplierDetailViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        public SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerList
        {
            get { return _makerList; }
            set { Set(() => MakerList, ref _makerList, value); }
        }
        #endregion

        #region CONSTRUCTOR
        public MappedSupplierMakerNavigationViewModel() : base("Mapped Maker", "Mapped Maker", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region METHODS

        public async override Task RefreshAsync(object parameter)
        {
            HeaderDetails = parameter as MakerSupplierDetailViewModel;
            // Releasing the previous token before creating a new one lets a newer refresh stop an
            // older request, and the older request then leaves MakerList alone.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetMappedMakerDetails(token);
        }

        private async Task GetMappedMakerDetails(CancellationToken token)
        {
            List<MakerMaintainerDetail> makerList = null;
            AddIsBusy();
            try
            {
                // Uses both the MakerId and the SupplierId from HeaderDetails. Cancellation is
                // swallowed here, and RemoveIsBusy in finally keeps the busy state balanced
                // whatever the outcome.
                makerList = await VMService.DataService.MaintainerService.GetSupplierMappedMakerDetail(HeaderDetails.MakerId, HeaderDetails.SupplierId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves MakerList as it was; otherwise it is replaced, and emptied when no makers are mapped.
            if (!token.IsCancellationRequested)
            {
                MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext,
                    (makerList ?? new List<MakerMaintainerDetail>()).Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Cleans up the list's items before the reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (MakerList != null)
            {
                MakerList.Cleanup();
                MakerList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
