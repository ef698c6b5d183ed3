/*
 * Loads the screen showing one maker's header and the designers mapped to that maker. RefreshAsync
 * takes the maker id from the parameter and starts the header load and the designer load together
 * under one new cancellation token, then awaits both. Each load keeps its own busy count and
 * writes its property only when it gets data, so a cancelled, failed or empty load leaves the
 * earlier value in place.
 */
using GalaSoft.MvvmLight;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MappedDesignerNavigationModel : BaseNavigationViewModel
    {
        #region private variables

        private string _makerId;
        private MakerHeaderDetailViewModel _headerDetails;
        private SpecialisedObservableCollection<DesignerDetailResponseViewModel> _designerList;

        #endregion private variables

        #region public properties

        public MakerHeaderDetailViewModel HeaderDetails { get => _headerDetails; set => Set(() => HeaderDetails, ref _headerDetails, value); }
        public SpecialisedObservableCollection<DesignerDetailResponseViewModel> DesignerList { get => _designerList; set => Set(() => DesignerList, ref _designerList, value); }

        #endregion public properties

        public MappedDesignerNavigationModel()
         : base("Mapped Designer", "Mapped Designer", null)
        {
            if (IsInDesignMode)
            {
                // Design time only: a sample header so the designer has data to show.
                HeaderDetails = new MakerHeaderDetailViewModel(new MakerHeaderDetail() { CountryId = "IND", CountryName = "India", UpdatedBy = "Sample User", MakerName = "Supplier", UpdatedOn = DateTime.Now, IsActive = true }, NavigationContext, false);
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a string gives a null maker id, which is passed unchanged to
            // both service calls.
            _makerId = parameter as string;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Both loads share the token, so releasing it affects them together; WhenAll waits for
            // both and rethrows any non-cancellation failure from either.
            await Task.WhenAll(GetMakerHeaderDetails(token), GetMappedDesignerDetails(token));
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
                // Returning from the catch still runs the finally, so the busy count is released
                // and HeaderDetails is left untouched.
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

        private async Task GetMappedDesignerDetails(CancellationToken token)
        {
            List<DesignerDetailResponse> designerList = null;
            AddIsBusy();
            try
            {
                designerList = await VMService.DataService.MaintainerService.GetMappedMakerDesignerDetail(_makerId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty list leaves DesignerList as it was, so a maker with no designers
            // does not clear rows shown earlier.
            if (designerList != null && designerList.Any())
            {
                // Each row is given the maker id this screen was opened with.
                DesignerList = new SpecialisedObservableCollection<DesignerDetailResponseViewModel>(NavigationContext, designerList.Select(x => new DesignerDetailResponseViewModel(x, NavigationContext, false) { MakerId = _makerId }));
            }
        }

        /// <summary>
        /// Cleans the designer rows and the header view model and sets both to null before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(DesignerList !=null)
            {
                DesignerList.Cleanup();
                DesignerList = null;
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
