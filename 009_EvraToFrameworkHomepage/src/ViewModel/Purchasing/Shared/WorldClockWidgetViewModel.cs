/*
 * Shows four clocks whose time zones persist in configuration under keys built from ConfigKey plus
 * the index 0 to 3. Initialise builds each clock from its saved zone and starts a dispatcher timer
 * that advances every clock by one second per tick. Each clock gets ZoneChanged as a callback,
 * which rewrites all four entries and saves the configuration, so changing one zone persists the
 * whole set.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;


namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    public class WorldClockWidgetViewModel : BaseWidgetViewModel
    {
        #region
        private const int TickSeconds = 1;
        private const string ConfigKey = "WorldClockWidgetViewModel";
        private DispatcherTimer _timer;

        private SpecialisedObservableCollection<ClockViewModel> _clocks;

        #endregion
        public SpecialisedObservableCollection<ClockViewModel> Clocks
        {
            get { return _clocks; }
            set
            {
                Set(() => Clocks, ref _clocks, value);
            }
        }

        public WorldClockWidgetViewModel() : base("436F4C58-5872-4A8D-A1BC-DE6026C1E94A","World Clock")
        {
            Initialise();
        }

        private void Initialise()
        {

            // The count of four is fixed here and in ZoneChanged; UpdateConfig indexes Clocks
            // directly, so the collection must keep at least four items.
            SpecialisedObservableCollection<ClockViewModel> clocks =
                new SpecialisedObservableCollection<ClockViewModel> {RetreiveConfig(0),RetreiveConfig(1),RetreiveConfig(2),RetreiveConfig(3)};

            Clocks = clocks;

            _timer = new DispatcherTimer {Interval = TimeSpan.FromSeconds(TickSeconds)};
            _timer.Tick += TimerOnTick;
            _timer.Start();
            
        }

        private void ZoneChanged()
        {
            UpdateConfig(0);
            UpdateConfig(1);
            UpdateConfig(2);
            UpdateConfig(3);
            VMService.Configuration.Save();
        }

        private void UpdateConfig(int index)
        {
            ClockViewModel zoneVMi0 = Clocks[index];

            // A clock without a zone is stored as an empty string, which RetreiveConfig treats as
            // unset on the next load and answers with a clock built without a zone.
            VMService.Configuration.Update(ConfigKey + index, (zoneVMi0.Zone != null) ? zoneVMi0.Zone.Value.ToString() : "", true);
        }

        private ClockViewModel RetreiveConfig(int index)
        {
            string zoneString = VMService.Configuration.GetValue<string>(ConfigKey + index, null);
            if (!String.IsNullOrWhiteSpace(zoneString))
            {
                Zones timeZone;
                // The TryParse result is ignored: an unrecognised string leaves timeZone at the
                // default Zones value and still produces a clock with that zone.
                Enum.TryParse(zoneString, out timeZone);
                return new ClockViewModel(timeZone, ZoneChanged);
            }

            return new ClockViewModel(ZoneChanged);
        }

        private void TimerOnTick(object sender, EventArgs e)
        {
            if (Clocks != null)
            {
                // The loop iterates over a copy, so changes to Clocks during a tick cannot break
                // it.
                foreach (ClockViewModel clock in Clocks.ToList())
                {
                    clock.Increment(TickSeconds);
                }
            }
        }

        /// <summary>
        /// There is nothing to reload here; the clocks advance from the timer.
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            await Task.FromResult<object>(null);
        }

        public override void Cleanup()
        {
            if (_timer != null)
            {
                // Unhooking and stopping the timer stops further ticks from reaching clocks that
                // are being disposed.
                _timer.Tick -= TimerOnTick;
                _timer.Stop();
                _timer = null;
            }

            if (Clocks != null)
            {
                Clocks.CleanupItems();
                Clocks.Cleanup();
                // The field is cleared directly rather than through the property, so no change
                // notification is raised.
                _clocks = null;
            }
            base.Cleanup();
        }
    }
}
