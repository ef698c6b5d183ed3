/*
 * Steps the sea-routes plot view model's slider up by one every three seconds until it reaches
 * SliderMaximumValue. It starts from the slider's current value and blocks the calling thread the
 * whole time.
 */
using System.Threading;
using EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes;

namespace EvraTo.Framework.AutoLog.Service
{
    public class VesselWeatherSimulationEngine
    {
        AISSeaRoutesPlotViewModel _aisSeaRoutesPlotViewModel;

        public VesselWeatherSimulationEngine(AISSeaRoutesPlotViewModel aisSeaRoutesPlotViewModel)
        {
            _aisSeaRoutesPlotViewModel = aisSeaRoutesPlotViewModel;
        }

        public void StartPlayback()
        {
            while (_aisSeaRoutesPlotViewModel.SliderPlaybackValue < _aisSeaRoutesPlotViewModel.SliderMaximumValue)
            {
                // Because the sleep comes before the increment, going from 0 to a maximum of 5
                // takes 15 seconds.
                Thread.Sleep(3000);
                _aisSeaRoutesPlotViewModel.SliderPlaybackValue += 1;
            }
        }
    }
}
