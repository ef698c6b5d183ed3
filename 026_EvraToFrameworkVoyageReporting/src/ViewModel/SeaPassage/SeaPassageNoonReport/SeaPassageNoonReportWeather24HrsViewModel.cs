/*
 * Builds and maintains the editable list of four-hourly deck-log weather rows for a sea-passage
 * noon report, covering the span between the previous report time and the current noon. The owning
 * report wires the Get* delegates so the list can read dates, ids and the stored weather rows on
 * demand. SetChildOject or Update24WeatherList filters the stored rows into fixed four-hour slots
 * and wraps each row in a row view-model. Lookups for wind force and directions load in parallel
 * through BindLookupsAsync, and the wind-force lookup maps each typed wind speed to a force.
 * Get24HweatherListForSave merges the edited rows with the stored rows, setting soft-delete flags,
 * and Cleanup detaches every delegate and list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Every date and id used here is pulled through the delegates below at call time rather than
    /// stored, so the values seen are whatever the owner returns when a method runs.
    /// </summary>
    public class SeaPassageNoonReportWeather24HrsViewModel : BaseViewModel, INoonReportChild
    {
        #region [Delegates]
        /// <summary>
        /// Each delegate may stay unassigned; the matching private property below then yields null
        /// instead of throwing.
        /// </summary>
        public Func<DateTime?> GetPreviousDate;
        public Func<DateTime?> GetCurrentNoonDate;
        public Func<string> GetSpaId;
        public Func<string> GetPlaId;
        public Func<List<NoonReport24Hweather>> GetPreviousWeatherDetails;
        #endregion

        #region [Private Members]
        private List<WindForce> _windForceList;
        private List<VesselDirection> _windDirectionList;
        private List<VesselDirection> _swellDirectionList;
        private List<VesselDirection> _currentList;
        private SpecialisedObservableCollection<NoonReport24HweatherViewModel> _noonReport24HweatherList;
        private bool _canEditView;
        #endregion

        #region [Public Properties]
        public List<WindForce> WindForceList
        {
            get
            {
                return _windForceList;
            }
            set
            {
                Set(() => WindForceList, ref _windForceList, value);
            }
        }

        public List<VesselDirection> WindDirectionList
        {
            get
            {
                return _windDirectionList;
            }
            set
            {
                Set(() => WindDirectionList, ref _windDirectionList, value);
            }
        }

        public List<VesselDirection> SwellDirectionList
        {
            get
            {
                return _swellDirectionList;
            }
            set
            {
                Set(() => SwellDirectionList, ref _swellDirectionList, value);
            }
        }

        public List<VesselDirection> CurrentList
        {
            get
            {
                return _currentList;
            }
            set
            {
                Set(() => CurrentList, ref _currentList, value);
            }
        }

        public SpecialisedObservableCollection<NoonReport24HweatherViewModel> NoonReport24HweatherList
        {
            get
            {
                return _noonReport24HweatherList;
            }
            set
            {
                Set(() => NoonReport24HweatherList, ref _noonReport24HweatherList, value);
            }
        }

        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        private DateTime? CurrentNoonDate
        {
            get
            {
                return GetCurrentNoonDate == null ? null : GetCurrentNoonDate();
            }
        }

        private DateTime? PreviousDate
        {
            get
            {
                return GetPreviousDate == null ? null : GetPreviousDate();
            }
        }

        private string SpaId
        {
            get
            {
                return GetSpaId == null ? null : GetSpaId();
            }
        }

        private string PlaId
        {
            get
            {
                return GetPlaId == null ? null : GetPlaId();
            }
        }

        private List<NoonReport24Hweather> PreviousWeatherDetails
        {
            get
            {
                return GetPreviousWeatherDetails == null ? null : GetPreviousWeatherDetails();
            }
        }

        /// <summary>
        /// True when the activity id from GetPlaId equals the NOON activity key; set in
        /// SetChildOject.
        /// </summary>
        private bool _isNoon;
        public bool IsNoon
        {
            get
            {
                return _isNoon;
            }
            set
            {
                Set(() => IsNoon, ref _isNoon, value);
            }
        }

        /// <summary>
        /// True whenever the row collection exists and has at least one row; recomputed at the end
        /// of Initialise24HweatherList.
        /// </summary>
        private bool _isApplicable;
        public bool IsApplicable
        {
            get
            {
                return _isApplicable;
            }
            set
            {
                Set(() => IsApplicable, ref _isApplicable, value);
            }
        }

        private string _groupBoxHeader;
        public string GroupBoxHeader
        {
            get
            {
                return _groupBoxHeader;
            }
            set
            {
                Set(() => GroupBoxHeader, ref _groupBoxHeader, value);
            }
        }

        /// <summary>
        /// Sum of the PhwRecordedFrom-to-PhwRecordedAt spans of all rows; it feeds the group box
        /// header.
        /// </summary>
        public TimeSpan TotalHoursDetails { get; private set; }
        #endregion

        #region [Constructors]
        public SeaPassageNoonReportWeather24HrsViewModel(INavigationContext context, bool canEditView) : base(context)
        {
            CanEditView = canEditView;
        }

        /// <summary>
        /// In design mode the sample rows are shown unfiltered, because PreviousDate and
        /// CurrentNoonDate are null without the delegates; the total is then reset to 20 hours, the
        /// span that five four-hour slots after a noon start cover.
        /// </summary>
        public SeaPassageNoonReportWeather24HrsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if(IsInDesignMode)
            {
                CanEditView = false;
                List<NoonReport24Hweather> previousWeatherDetails = new List<NoonReport24Hweather>()
                {
                    new NoonReport24Hweather()
                    {
                       PhwRecordedAt = DateTime.Now.Date.AddHours(16)
                    },
                    new NoonReport24Hweather()
                    {
                       PhwRecordedAt = DateTime.Now.Date.AddHours(20)
                    },
                    new NoonReport24Hweather()
                    {
                       PhwRecordedAt = DateTime.Now.Date.AddDays(1)
                    },
                    new NoonReport24Hweather()
                    {
                       PhwRecordedAt = DateTime.Now.Date.AddDays(1).AddHours(4)
                    },
                    new NoonReport24Hweather()
                    {
                       PhwRecordedAt = DateTime.Now.Date.AddDays(1).AddHours(8)
                    }
                };

                SetChildOject(previousWeatherDetails, null, false);
            }
            TotalHoursDetails = TimeSpan.FromHours(20);
            GroupBoxHeader = string.Format("Deck Log Weather Extract for last {0} Hours", TotalHoursDetails.TotalHours);
        }
        #endregion

        #region [Interface Implemented Methods]
        /// <summary>
        /// Both lookups run at once, and the returned task completes only after both have finished.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.WhenAll(
                SetWindForceLookupAsync(token),
                SetDirectionLookupAsync(token)
            );
        }

        /// <summary>
        /// The parameter is expected to be the stored weather list; any other type becomes null,
        /// and the filtering then still builds empty slots when both dates are known.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            List<NoonReport24Hweather> listOfWeathers = parameter as List<NoonReport24Hweather>;
            Initialise24HweatherList(listOfWeathers, PreviousDate, CurrentNoonDate);
            IsNoon = string.Equals(PlaId, EnumsHelper.GetKeyValue(SeaPassageActivityType.NOON));
        }
        #endregion

        #region [Event Handlers]
        /// <summary>
        /// Forwards any row change as a property change on this view-model so the owner can notice
        /// edits.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(OnPropertyChanged));
        }
        #endregion

        #region [Public Methods]
        /// <summary>
        /// Unlike SetChildOject, this detaches and nulls the existing collection first, so a filter
        /// result of nothing leaves no rows and IsApplicable becomes false.
        /// </summary>
        public void Update24WeatherList()
        {
            CleanupNoonReport24HweatherList();

            DateTime? fromDate = PreviousDate;
            DateTime? toDate = CurrentNoonDate;
            List<NoonReport24Hweather> listOfWeathers = PreviousWeatherDetails;
            Initialise24HweatherList(listOfWeathers, fromDate, toDate);
        }

        /// <summary>
        /// Filtering only happens when both dates are known; otherwise the list is shown as given.
        /// If nothing remains, the existing collection is left untouched.
        /// </summary>
        public void Initialise24HweatherList(List<NoonReport24Hweather> listOfWeathers, DateTime? fromDate, DateTime? toDate)
        {
            if(fromDate.HasValue && toDate.HasValue)
            {
                listOfWeathers = GetFiltered24HweatherList(listOfWeathers, fromDate.Value, toDate.Value);
            }

            if (listOfWeathers != null && listOfWeathers.Any())
            {
                NoonReport24HweatherList = new SpecialisedObservableCollection<NoonReport24HweatherViewModel>(NavigationContext);
                NoonReport24HweatherList.AddRange(listOfWeathers.Select(obj => new NoonReport24HweatherViewModel(obj, NavigationContext)));

                // Each row's start is chained from the previous row's end: with rows at 16, 20, 0,
                // 4 and 8 after a noon start, the spans are 12-16, 16-20, 20-0, 0-4 and 4-8. A row
                // without PhwRecordedAt keeps the prior end for the next row.
                if(fromDate.HasValue)
                {
                    DateTime previousDateTime = fromDate.Value;
                    NoonReport24HweatherList.ToList().ForEach(obj =>
                    {
                        obj.PhwRecordedFrom = previousDateTime;
                        if(obj.PhwRecordedAt.HasValue)
                        {
                            previousDateTime = obj.PhwRecordedAt.Value;
                        }
                    });
                }

                // Handlers are attached on every rebuild, so the collection must be cleaned up
                // before reinitialising to avoid duplicate subscriptions.
                if (NoonReport24HweatherList != null && NoonReport24HweatherList.Any())
                {
                    NoonReport24HweatherList.ToList().ForEach(obj =>
                    {
                        obj.WindSpeedChanged += OnWindSpeedChanged;
                        obj.PropertyChanged += OnPropertyChanged;
                    });
                }
            }

            IsApplicable = NoonReport24HweatherList != null && NoonReport24HweatherList.Any();
            if(IsApplicable)
            {
                // Calculate timespan of all the data added
                TotalHoursDetails = NoonReport24HweatherList.Aggregate(TimeSpan.Zero, (value, obj) => value + ((obj.PhwRecordedAt - obj.PhwRecordedFrom) ?? TimeSpan.Zero));
                // N2 formatting prints the total with two decimals, such as 20.00.
                GroupBoxHeader = $"Deck Log Weather Extract for last {TotalHoursDetails.TotalHours.ToString("N2")} Hours";
            }
        }
        #endregion

        #region [Private Methods]
        /// <summary>
        /// Slot hours are fixed multiples of four after the start hour rounded down to a multiple
        /// of four. Example: previous noon at 12:00 and current noon at 12:00 give 12, then five
        /// slots at 16, 20, 0, 4 and 8, with the current noon slot excluded.
        /// </summary>
        private List<NoonReport24Hweather> GetFiltered24HweatherList(List<NoonReport24Hweather> listOfWeathers, DateTime fromDate, DateTime toDate)
        {
            double curroundedHr = Math.Floor(fromDate.TimeOfDay.TotalHours / 4) * 4;
            // Passing the rounded slot start rather than the raw start keeps the count aligned to
            // four-hour boundaries.
            int maxCount = GetMaxValidSlotCount(fromDate.Date.AddHours(curroundedHr), toDate, 4);

            List<NoonReport24Hweather> resultWeathers;

            if (maxCount > 0)
            {
                resultWeathers = new List<NoonReport24Hweather>();

                List<double> weatherHours = new List<double>();

                for (int index = 0; index < maxCount; index++)
                {
                    // Hours wrap from 24 back to 0 so they can be compared with TimeOfDay.Hours.
                    var newHr = curroundedHr + 4;
                    newHr = newHr == 24 ? 0 : newHr;
                    weatherHours.Add(newHr);
                    curroundedHr = newHr;
                }

                foreach (double hr in weatherHours)
                {
                    NoonReport24Hweather weatherRecord = null;

                    if (listOfWeathers != null && listOfWeathers.Any())
                    {
                        // The first stored row whose recorded hour equals the slot hour is taken;
                        // minutes are ignored, so 16:40 fills the 16 slot, and later rows with the
                        // same hour are dropped.
                        weatherRecord = listOfWeathers.Where(obj => obj.PhwRecordedAt.HasValue).FirstOrDefault(obj => obj.PhwRecordedAt.Value.TimeOfDay.Hours == hr);

                        if (weatherRecord != null)
                        {
                            // This rewrites the stored row's own PhwRecordedAt. Hours up to 12 are
                            // placed on the current noon's day and later hours on the day before,
                            // so 16 becomes the previous day 16:00 and 4 becomes the current day
                            // 04:00.
                            weatherRecord.PhwRecordedAt = hr <= 12 ? toDate.Date.AddHours(hr) : toDate.Date.AddDays(-1).AddHours(hr);
                        }
                    }

                    if (weatherRecord == null)
                    {
                        // Empty slots get a new row stamped with the same day rule and tagged with
                        // the current SpaId, so every slot appears even when no stored data
                        // exists.
                        weatherRecord = new NoonReport24Hweather()
                        {
                            PhwRecordedAt = hr <= 12 ? toDate.Date.AddHours(hr) : toDate.Date.AddDays(-1).AddHours(hr),
                            SpaId = SpaId
                        };
                    }

                    if (weatherRecord != null)
                    {
                        resultWeathers.Add(weatherRecord);
                        if (maxCount == resultWeathers.Count)
                        {
                            break;
                        }
                    }
                }

                // Returning null instead of an empty list lets the caller treat no slots and no
                // data the same way.
                resultWeathers = resultWeathers.Any() ? resultWeathers : null;
            }
            else
            {
                resultWeathers = null;
            }

            return resultWeathers;
        }

        /// <summary>
        /// Counts whole or partial spans and subtracts one to drop the final slot. Example: 24
        /// hours / 4 = 6, giving 5; 26 hours gives ceiling 6.5 = 7, then 6; 4 hours or less gives 0
        /// or below, and the filter returns null.
        /// </summary>
        private int GetMaxValidSlotCount(DateTime fromDate, DateTime toDate, int spanHours)
        {
            return ((int)Math.Ceiling((toDate - fromDate).TotalHours / spanHours)) - 1;
        }

        /// <summary>
        /// The force is the Id of the first lookup entry whose inclusive MinSpeed to MaxSpeed range
        /// contains the speed. If none matches, or the lookup is not loaded, the existing force
        /// stays.
        /// </summary>
        private void OnWindSpeedChanged(object sender, EventArgs e)
        {
            var weather24Hr = sender as NoonReport24HweatherViewModel;

            if (weather24Hr != null && weather24Hr.PhwWindSpeed.HasValue)
            {
                var matchWind = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= (float)weather24Hr.PhwWindSpeed.Value && obj.MinSpeed <= (float)weather24Hr.PhwWindSpeed.Value);
                if (matchWind != null)
                {
                    weather24Hr.PhwWindForce = matchWind.Id;
                }
            }
            else
            {
                // Reset the force since speed is set to null
                weather24Hr.PhwWindForce = null;
            }
        }

        /// <summary>
        /// AddIsBusy and RemoveIsBusy are paired through finally, so the busy count stays balanced
        /// on cancellation or on any other exception, which still reaches the caller's task.
        /// </summary>
        private async Task SetWindForceLookupAsync(CancellationToken token)
        {
            List<WindForce> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Ignore the result if cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled response leaves the previous lookup in place.
            if (response != null && response.Any())
            {
                WindForceList = new List<WindForce>(response);
            }
        }

        private async Task SetDirectionLookupAsync(CancellationToken token)
        {
            List<VesselDirection> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Ignore the result if cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each direction list gets its own copy of the same response, so the three pickers do
            // not share one list instance.
            if (response != null && response.Any())
            {
                WindDirectionList = new List<VesselDirection>(response);
                SwellDirectionList = new List<VesselDirection>(response);
                CurrentList = new List<VesselDirection>(response);
            }
        }

        public bool ValidateItems()
        {
            bool isValid = NoonReport24HweatherList != null && NoonReport24HweatherList.Any();

            return true;
        }

        public bool IsValidateItems()
        {
            bool isValid = NoonReport24HweatherList != null && NoonReport24HweatherList.Any();
            return true;
        }

        /// <summary>
        /// Drafts skip row checks when there are no rows or the activity is an arrival. Otherwise
        /// each row gets its draft validations reset and run, and Validate is called before the
        /// &amp;&amp; so every row is checked even after one fails.
        /// </summary>
        public bool ValidateItemsForSaveAsDraft()
        {
            bool isValid = NoonReport24HweatherList != null && NoonReport24HweatherList.Any();
            if (isValid && !string.Equals(PlaId, EnumsHelper.GetKeyValue(SeaPassageActivityType.ARRIVAL)))
            {
                foreach (NoonReport24HweatherViewModel item in NoonReport24HweatherList)
                {
                    item.ResetAndAddValidationsForSaveAsDraft();
                    isValid = item.Validate() && isValid;
                }
                return isValid;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Marks every row as unchanged, usually after a successful save, so later edits are
        /// tracked from that point.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (NoonReport24HweatherList != null)
            {
                NoonReport24HweatherList.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        /// <summary>
        /// Stored rows are matched to edited rows by PhwId. Example: stored A and B, edited A and
        /// one new row without an id gives B flagged deleted, then the new row and A with the flag
        /// cleared. With no stored rows the edited rows go out as they are; with no edited rows
        /// every stored row is flagged deleted; with neither the list is empty.
        /// </summary>
        public List<NoonReport24Hweather> Get24HweatherListForSave()
        {
            List<NoonReport24Hweather> listOfWeathers = PreviousWeatherDetails;
            List<NoonReport24Hweather> resultWeathers = new List<NoonReport24Hweather>();
            List<NoonReport24Hweather> listToSave = NoonReport24HweatherList != null && NoonReport24HweatherList.Any() ? NoonReport24HweatherList.Select(obj => obj.Entity).ToList() : new List<NoonReport24Hweather>();
            if (listOfWeathers != null && listOfWeathers.Any() && listToSave != null && listToSave.Any())
            {
                // Rows without an id are new and take no part in the match; a stored row with a
                // blank id never matches and so is flagged deleted.
                List<string> editedPhwIds = listToSave.Where(obj => !string.IsNullOrWhiteSpace(obj.PhwId)).Select(obj => obj.PhwId).ToList();

                // Handle pre existing data not in view selection [Set soft delete flag as true]
                List<NoonReport24Hweather> deleteWeathers = listOfWeathers.Where(obj => !editedPhwIds.Contains(obj.PhwId)).ToList();
                deleteWeathers.ForEach(obj => obj.PhwIsDeleted = true);

                // Handle new addition of wind weather [Set soft delete flag as false]
                List<NoonReport24Hweather> newWindWeathers = listToSave.Where(obj => string.IsNullOrWhiteSpace(obj.PhwId)).ToList();
                newWindWeathers.ForEach(obj => obj.PhwIsDeleted = false);

                // Handle pre existing data in view selection [Set soft delete flag as false]
                List<NoonReport24Hweather> preExistWindWeathers = listToSave.Where(obj => editedPhwIds.Contains(obj.PhwId)).ToList();
                preExistWindWeathers.ForEach(obj => obj.PhwIsDeleted = false);

                resultWeathers.AddRange(deleteWeathers);
                resultWeathers.AddRange(newWindWeathers);
                resultWeathers.AddRange(preExistWindWeathers);
            }
            else if ((listOfWeathers == null || !listOfWeathers.Any()) && listToSave != null && listToSave.Any())
            {
                resultWeathers = listToSave;
            }
            else if ((listToSave == null || !listToSave.Any()) && listOfWeathers != null && listOfWeathers.Any())
            {
                listOfWeathers.ForEach(obj => obj.PhwIsDeleted = true);
                resultWeathers = listOfWeathers;
            }

            return resultWeathers;
        }

        /// <summary>
        /// Copies each row as a new object with only the fields listed in
        /// GetCloneNoonReport24Hweather; a null or empty list is returned as given.
        /// </summary>
        private List<NoonReport24Hweather> GetClonedList(List<NoonReport24Hweather> listOfWeathers)
        {
            if (listOfWeathers != null && listOfWeathers.Any())
            {
                listOfWeathers = listOfWeathers.Select(obj => GetCloneNoonReport24Hweather(obj)).ToList();
            }
            return listOfWeathers;
        }

        private NoonReport24Hweather GetCloneNoonReport24Hweather(NoonReport24Hweather weatherDetail)
        {
            // We need only this fields for comparision
            return new NoonReport24Hweather()
            {
                PdrIdSwellDirection = weatherDetail.PdrIdSwellDirection,
                PhwId = weatherDetail.PhwId,
                PhwIsDeleted = weatherDetail.PhwIsDeleted,
                PhwRecordedAt = weatherDetail.PhwRecordedAt,
                PhwWindDir = weatherDetail.PhwWindDir,
                PhwWindForce = weatherDetail.PhwWindForce,
                PhwWindSpeed = weatherDetail.PhwWindSpeed,
                SpaId = weatherDetail.SpaId,
                WavId = weatherDetail.WavId
            };
        }

        /// <summary>
        /// Row PropertyChanged handlers are detached before Cleanup so the rows no longer raise
        /// changes on this view-model, and the property is nulled so later checks see no rows.
        /// </summary>
        private void CleanupNoonReport24HweatherList()
        {
            if (NoonReport24HweatherList != null)
            {
                NoonReport24HweatherList.ToList().ForEach(obj => obj.PropertyChanged -= OnPropertyChanged);
                NoonReport24HweatherList.Cleanup();
                NoonReport24HweatherList = null;
            }
        }
        #endregion

        #region [Cleanup]
        /// <summary>
        /// Each delegate has every invocation removed and is then nulled, so the owner's closures
        /// are released and the private properties fall back to null.
        /// </summary>
        public override void Cleanup()
        {
            CleanupNoonReport24HweatherList();

            if (WindForceList != null)
            {
                WindForceList.Clear();
                WindForceList = null;
            }

            if (WindDirectionList != null)
            {
                WindDirectionList.Clear();
                WindDirectionList = null;
            }

            if (GetCurrentNoonDate != null)
            {
                foreach (Func<DateTime?> action in GetCurrentNoonDate.GetInvocationList())
                {
                    GetCurrentNoonDate -= action;
                }
                GetCurrentNoonDate = null;
            }

            if (GetPreviousDate != null)
            {
                foreach (Func<DateTime?> action in GetPreviousDate.GetInvocationList())
                {
                    GetPreviousDate -= action;
                }
                GetPreviousDate = null;
            }

            if (GetPreviousWeatherDetails != null)
            {
                foreach (Func<List<NoonReport24Hweather>> action in GetPreviousWeatherDetails.GetInvocationList())
                {
                    GetPreviousWeatherDetails -= action;
                }
                GetPreviousWeatherDetails = null;
            }

            if (GetPlaId != null)
            {
                foreach (Func<string> action in GetPlaId.GetInvocationList())
                {
                    GetPlaId -= action;
                }
                GetPlaId = null;
            }

            if (GetSpaId != null)
            {
                foreach (Func<string> action in GetSpaId.GetInvocationList())
                {
                    GetSpaId -= action;
                }
                GetSpaId = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
