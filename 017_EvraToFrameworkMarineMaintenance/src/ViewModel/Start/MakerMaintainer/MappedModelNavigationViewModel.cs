/*
 * Loads the screen showing one maker's header and the models mapped to that maker. The maker id
 * comes from the refresh parameter, and the header and model lookups run in parallel under a
 * single new cancellation token. Each lookup adds and removes its own busy count and sets its
 * property only on a non-empty result, so cancellation, an exception or no data keeps whatever was
 * shown before.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.ModelMaintainer;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MappedModelNavigationViewModel : BaseNavigationViewModel
    {
        #region private variables

        private string _makerId;
        private MakerHeaderDetailViewModel _headerDetails;
        private SpecialisedObservableCollection<ModelDetailResponseViewModel> _modelList;

        #endregion private variables

        #region public properties

        public MakerHeaderDetailViewModel HeaderDetails { get => _headerDetails; set => Set(() => HeaderDetails, ref _headerDetails, value); }
        public SpecialisedObservableCollection<ModelDetailResponseViewModel> ModelList { get => _modelList; set => Set(() => ModelList, ref _modelList, value); }

        #endregion public properties

        public MappedModelNavigationViewModel()
        : base("Mapped Model", "Mapped Model", null)
        {
            if (IsInDesignMode)
            {
                // Design time only: a sample header so the designer has data to show.
                HeaderDetails = new MakerHeaderDetailViewModel(new MakerHeaderDetail() { CountryId = "IND", CountryName = "India", UpdatedBy = "Sample User", MakerName = "Supplier", UpdatedOn = DateTime.Now, IsActive = true }, NavigationContext, false);
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Anything other than a string yields a null maker id, used as is by both lookups.
            _makerId = parameter as string;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // One token covers both lookups; WhenAll completes when both finish and surfaces any
            // exception other than a cancellation.
            await Task.WhenAll(GetMakerHeaderDetails(token), GetMappedModelDetails(token));
        }

        private async Task GetMakerHeaderDetails(CancellationToken token)
        {
            MakerHeaderDetail detail = null;
            AddIsBusy();
            try
            {
                detail = await VMService.DataService.MaintainerService.GetMakerHeaderDetail(_makerId, token);
            }
            catch (OperationCanceledException)
            {
                // The finally still runs after this return, releasing the busy count without
                // touching HeaderDetails.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (detail != null)
            {
                HeaderDetails = new MakerHeaderDetailViewModel(detail, NavigationContext, false);
            }
        }

        private async Task GetMappedModelDetails(CancellationToken token)
        {
            List<ModelDetailResponse> modelList = null;
            AddIsBusy();
            try
            {
                modelList = await VMService.DataService.MaintainerService.GetMappedMakerModelDetail(_makerId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // Null or empty results keep the previous ModelList, so stale rows remain if a later
            // refresh finds no models.
            if (modelList != null && modelList.Any())
            {
                // Every row carries the maker id from the refresh parameter.
                ModelList = new SpecialisedObservableCollection<ModelDetailResponseViewModel>(NavigationContext, modelList.Select(x => new ModelDetailResponseViewModel(x, NavigationContext, false) { MakerId = _makerId }));
            }
        }

        /// <summary>
        /// Model rows are cleaned first, then the header, each set to null before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(ModelList !=null)
            {
                ModelList.Cleanup();
                ModelList = null;
            }
            if(HeaderDetails !=null)
            {
                HeaderDetails.Cleanup();
                HeaderDetails = null;
            }
            base.Cleanup();
        }
    }
}
