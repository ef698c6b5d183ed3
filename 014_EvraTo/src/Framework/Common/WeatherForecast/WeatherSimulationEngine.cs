/*
 * Steps through forecast times three hours apart, from the current three-hour block to midnight
 * ten days after today. The constructor builds the list and passes its count to the setup
 * callback. StartPlayback then blocks its thread, moving the index on every five seconds and
 * reporting each new index until the last time or an abort. It always ends by calling the finished
 * callback. UpdatePlayback jumps straight to a given index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.WeatherForecast
{
    public class WeatherSimulationEngine
    {
        private bool _simulationAborted;
        private Action<int> _animationUpdate;
        private Action _animationFinished;
        private int WeatherTimeIndex { get; set; }
        public List<DateTime> WeatherTimes { get; set; }

        public WeatherSimulationEngine(Action<int> animationSetup, Action<int> animationUpdate, Action animationFinished)
        {
            _animationUpdate = animationUpdate;
            _animationFinished = animationFinished;
            PopulateWeatherTimes();
            animationSetup(WeatherTimes.Count);
        }

        public void StartPlayback()
        {
            _simulationAborted = false;

            // Playback continues from the current index rather than restarting at 0.
            while (WeatherTimeIndex < WeatherTimes.Count - 1)
            {
                Thread.Sleep(5000);
                if (_simulationAborted)
                {
                    break;
                }

                WeatherTimeIndex++;
                _animationUpdate(WeatherTimeIndex);
            }
            AbortSimulation();
            _animationFinished();
        }

        public void AbortSimulation()
        {
            _simulationAborted = true;
        }

        public void UpdatePlayback(int weatherTimeIndex)
        {
            // Setting the index it already has does nothing, so no duplicate update is reported.
            if (WeatherTimeIndex == weatherTimeIndex) return;
            WeatherTimeIndex = weatherTimeIndex;
            _animationUpdate(WeatherTimeIndex);
        }

        private void PopulateWeatherTimes()
        {
            DateTime thisTime = DateTime.Now;
            var timeDiv = thisTime.Hour % 3;
            // Rounds down to the start of the three-hour block: at 14:25, 14 % 3 = 2 gives 12:00,
            // then 15:00, 18:00 and so on up to and including midnight ten days after today.
            thisTime = new DateTime(thisTime.Year, thisTime.Month, thisTime.Day, thisTime.Hour - timeDiv, 0, 0);
            DateTime endTime = DateTime.Today.AddDays(10);

            WeatherTimes = new List<DateTime>();
            for (var time = thisTime; time <= endTime; time = time.AddHours(3))
            {
                WeatherTimes.Add(time);
            }
        }
    }
}
