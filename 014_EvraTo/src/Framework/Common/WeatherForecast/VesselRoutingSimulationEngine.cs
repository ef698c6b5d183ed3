/*
 * Plays a route back by raising the owner's slider value by one each sleep interval until it
 * reaches the maximum; StartPlayback blocks its thread for the whole run.
 */
using System.Threading;

namespace EvraTo.Framework.Common.WeatherForecast
{
    public class VesselRoutingSimulationEngine
    {
        private readonly ISimulationViewModel _ownerViewModel;
        private bool _simulationAborted;
        private readonly int _sleepTimeMS;

        // Public methods
        public VesselRoutingSimulationEngine(ISimulationViewModel ownerViewModel, int sleepTimeMS)
        {
            _ownerViewModel = ownerViewModel;
            _sleepTimeMS = sleepTimeMS;
        }

        public void StartPlayback()
        {
            _simulationAborted = false;

            while (_ownerViewModel.SliderPlaybackValue < _ownerViewModel.SliderMaximumValue)
            {
                Thread.Sleep(_sleepTimeMS);
                // The abort flag is read only after each sleep, so stopping can take up to one
                // interval, and the pending step is skipped.
                if (_simulationAborted) return;
                _ownerViewModel.SliderPlaybackValue++;                
            }
        } 

        public void AbortSimulation()
        {
            _simulationAborted = true;
        }
    }


}
