/*
 * Shows the current time for one time zone, or acts as an empty selector when no zone is chosen.
 * Setting Zone loads the zone's description and local time, and marks the view model busy while
 * the time is fetched. It then refreshes Location, IsSelector, the remove command and the owner's
 * callback. The owner advances the shown time by calling Increment, which is ignored while loading
 * or in selector state.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class ClockViewModel : BaseViewModel
    {
        /// <summary>
        /// The owner's callback, run after every completed zone change, including removal.
        /// </summary>
        private Action _zoneChanged;
        private ZoneInfo _zoneInfo;
        private Zones? _zone;
        private List<Zones> _zones;
        private DateTime _dateTime;
        private RelayCommand _removeCommand;

        public Zones? Zone
        {
            get => _zone;
            set
            {
                // Set returns false for an equal value, so assigning the same zone again triggers
                // no reload.
                if (Set(() => Zone, ref _zone, value))
                    OnZoneChanged();
            }
        }

        public string Location => _zoneInfo != null ? _zoneInfo.Description : "Unknown";
        /// <summary>
        /// True when no zone is set; RemoveCommand is enabled only when this is false.
        /// </summary>
        public bool IsSelector => !_zone.HasValue;
        public DateTime DateTime
        {
            get => _dateTime;
            set => Set(() => DateTime, ref _dateTime, value);
        }

        public RelayCommand RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand(Remove, () => !IsSelector));

        public ClockViewModel(Zones zone, Action zoneChanged)
        {
            _zoneChanged = zoneChanged;
            // Assigned through the property so the zone's info and time load straight away.
            Zone = zone;
        }

        public ClockViewModel(Action zoneChanged)
        {
            // Leaves Zone null, so this clock starts as a selector.
            _zoneChanged = zoneChanged;
        }

        /// <summary>
        /// Async void so the property setter can start it without awaiting.
        /// </summary>
        private async void OnZoneChanged()
        {
            AddIsBusy();

            if (Zone.HasValue)
            {
                _zoneInfo = TimeService.GetZoneInfo(Zone.Value);
                DateTime = await VMService.TimeService.GetLocalDateTime(Zone.Value);
            }
            else
                _zoneInfo = null;

            RemoveIsBusy();
            RaiseChanges();
        }

        private void Remove()
        {
            Zone = null;
        }

        private void RaiseChanges()
        {
            RaisePropertyChanged(() => Location);
            RaisePropertyChanged(() => IsSelector);
            RemoveCommand.RaiseCanExecuteChanged();
            _zoneChanged?.Invoke();
        }

        public void Increment(int seconds)
        {
            // Skipping while busy keeps ticks from being added to a time still being fetched;
            // Increment(1) on 10:00:00 gives 10:00:01.
            if (!IsBusy && !IsSelector)
                DateTime = DateTime.AddSeconds(seconds);
        }

        public override void Cleanup()
        {
            _zoneChanged = null;

            base.Cleanup();
        }
    }
}
