/*
 * Loads the fuel consumption lines for the Total Consumption dialog and adds them up. RefreshAsync
 * takes PsfId and SpaId from a VoyageListParameter, takes a new cancellation token and calls the
 * voyage core API with those ids. Lines whose consumption value is zero or less are dropped. The
 * rest become FuelList, and TotalConsumption is their sum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class VerificationCertificateTotalConsumptionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by ExtractParameters and read when the request is built. They keep their last values
        /// if a later parameter is not a VoyageListParameter.
        /// </summary>
        private string _psfId;
        private string _spaId;
        private List<VoyageEventFuelConsumptionDetailResViewModel> _fuelList;
        public List<VoyageEventFuelConsumptionDetailResViewModel> FuelList
        {
            get { return _fuelList; }
            set { Set(() => FuelList, ref _fuelList, value); }
        }

        /// <summary>
        /// Stays null until a load yields at least one positive line. Later loads with no positive
        /// lines keep the previous total.
        /// </summary>
        private decimal? _totalConsumption;
        public decimal? TotalConsumption
        {
            get { return _totalConsumption; }
            set { Set(() => TotalConsumption, ref _totalConsumption, value); }
        }

        public VerificationCertificateTotalConsumptionDialogViewModel() : base("Total Consumption", "Total Consumption")
        {

        }

        /// <summary>
        /// A null parameter does nothing. A non-null parameter of another type becomes null in the
        /// cast, ExtractParameters ignores it, and the request is sent with whatever ids are
        /// already stored.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                ExtractParameters(parameter as VoyageListParameter);
                this.AddIsBusy();
                try
                {
                    // The current token is released before a new one is taken for this load.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    await GetVoyageEventFuelConsumptionDetailsAsync(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

        }

        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _psfId = param.PsfId;
                _spaId = param.SpaId;
            }
        }

        private async Task GetVoyageEventFuelConsumptionDetailsAsync(System.Threading.CancellationToken token)
        {
            var request = new VoyageEventFuelConsumptionDetailReq()
            {
                psfId = _psfId,
                spaId = _spaId
            };
            // Stays null if the call is cancelled, which skips every update below.
            List<VoyageEventFuelConsumptionDetailRes> response = null;
            try
            {
                response = await VMService.DataService.VoyageCoreAPI.GetVoyageEventFuelConsumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }

            if (response != null && response.Any())
            {
                // Filtering uses the raw consumptionValue, so raw values 3.5, 0 and -1 give a
                // one-item list. If every value is zero or less, FuelList becomes an empty list
                // and the total below is left untouched.
                FuelList = new List<VoyageEventFuelConsumptionDetailResViewModel>(response.Where(x => x.consumptionValue > 0).Select(x => new VoyageEventFuelConsumptionDetailResViewModel(x, NavigationContext)));

                if (FuelList != null && FuelList.Any())
                {
                    // Summed over the kept lines only, so dropped lines never count toward the
                    // total.
                    TotalConsumption = FuelList.Sum(x => x.ConsumptionValue);
                }
            }
        }

        /// <summary>
        /// Only drops the list reference. The items themselves are not cleaned up one by one.
        /// </summary>
        public override void Cleanup()
        {
            if (_fuelList != null)
            {
                _fuelList = null;
            }

            base.Cleanup();
        }
    }
}
