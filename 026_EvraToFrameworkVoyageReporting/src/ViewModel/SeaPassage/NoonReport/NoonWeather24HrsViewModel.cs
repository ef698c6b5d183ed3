/*
 * Shows the deck log weather extract that a noon report holds for the period since the previous
 * report, as a grid of rows placed on a fixed slot grid. The owning report supplies the dates,
 * identifiers and saved rows through delegates. SetChildOject or Update24WeatherList then snap
 * those rows to slots, wrap each in a NoonReport24HweatherViewModel, chain each row's start time
 * to the previous row and total the covered hours into the group box header. BindLookupsAsync
 * loads the wind force and direction lookups that the view and the wind speed to force mapping
 * rely on. Before saving, the parent can validate the rows for a draft and call
 * Get24HweatherListForSave, which marks dropped saved rows as deleted.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
  using GalaSoft.MvvmLight.Command;
  using Microsoft.Practices.Unity;
  using SD.LLBLGen.Pro.ORMSupportClasses;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;
  using EvraTo.Framework.Common.Module.ViewModelBase;
  using EvraTo.Framework.Common.Services;
  using EvraTo.Framework.Common.ViewModel;
  using EvraTo.Framework.VoyageReporting.ViewModel.Data;
  using EvraTo.Contracts.DtoClasses;
  using EvraTo.Contracts.Custom.VoyageReporting;
  using EvraTo.DataServices.Shared.Enumerations;
  using EvraTo.DataServices.Shared.Enumerations.Vessel;

  public class NoonWeather24HrsViewModel : BaseViewModel, INoonReportChild
  {
    #region Properties
    /// <summary>
    /// The five delegates are set by the owning report so this view model can read its dates,
    /// identifiers and saved rows on demand. Each is read through the private property of the same
    /// name without the prefix, which yields null while the delegate is unset. Cleanup empties and
    /// nulls all five.
    /// </summary>
    public Func<DateTime?> GetPreviousDate;
    public Func<DateTime?> GetCurrentNoonDate;
    public Func<string> GetSpaId;
    public Func<string> GetPlaId;
    public Func<List<NoonReport24Hweather>> GetPreviousWeatherDetails;

    private List<WindForce> _windForceList;
    public List<WindForce> WindForceList
    {
      get { return _windForceList; }
      set { Set(() => WindForceList, ref _windForceList, value); }
    }

    /// <summary>
    /// Wind, swell and current lists are filled from the same direction lookup reply, but each
    /// holds its own list instance (see SetDirectionLookupAsync).
    /// </summary>
    private List<VesselDirection> _windDirectionList;
    public List<VesselDirection> WindDirectionList
    {
      get { return _windDirectionList; }
      set { Set(() => WindDirectionList, ref _windDirectionList, value); }
    }

    private List<VesselDirection> _swellDirectionList;
    public List<VesselDirection> SwellDirectionList
    {
      get { return _swellDirectionList; }
      set { Set(() => SwellDirectionList, ref _swellDirectionList, value); }
    }

    private List<VesselDirection> _currentList;
    public List<VesselDirection> CurrentList
    {
      get { return _currentList; }
      set { Set(() => CurrentList, ref _currentList, value); }
    }

    /// <summary>
    /// Rows shown in the grid. Initialise24HweatherList replaces the whole collection rather than
    /// editing it in place, and subscribes to each new row's wind speed and property change events.
    /// </summary>
    private SpecialisedObservableCollection<NoonReport24HweatherViewModel> _noonReport24HweatherList;
    public SpecialisedObservableCollection<NoonReport24HweatherViewModel> NoonReport24HweatherList
    {
      get { return _noonReport24HweatherList; }
      set { Set(() => NoonReport24HweatherList, ref _noonReport24HweatherList, value); }
    }

    private bool _canEditView;
    public bool CanEditView
    {
      get { return _canEditView; }
      set { Set(() => CanEditView, ref _canEditView, value); }
    }

    private DateTime? CurrentNoonDate
    {
      get { return GetCurrentNoonDate != null ? GetCurrentNoonDate() : null; }
    }

    private DateTime? PreviousDate
    {
      get { return GetPreviousDate != null ? GetPreviousDate() : null; }
    }

    private string SpaId
    {
      get { return GetSpaId != null ? GetSpaId() : null; }
    }

    private string PlaId
    {
      get { return GetPlaId != null ? GetPlaId() : null; }
    }

    private List<NoonReport24Hweather> PreviousWeatherDetails
    {
      get { return GetPreviousWeatherDetails != null ? GetPreviousWeatherDetails() : null; }
    }

    private bool _isNoon;
    public bool IsNoon
    {
      get { return _isNoon; }
      set { Set(() => IsNoon, ref _isNoon, value); }
    }

    private bool _isApplicable;
    public bool IsApplicable
    {
      get { return _isApplicable; }
      set { Set(() => IsApplicable, ref _isApplicable, value); }
    }

    private string _groupBoxHeader;
    public string GroupBoxHeader
    {
      get { return _groupBoxHeader; }
      set { Set(() => GroupBoxHeader, ref _groupBoxHeader, value); }
    }

    /// <summary>
    /// Sum of each row's PhwRecordedAt minus PhwRecordedFrom, recalculated whenever rows are built;
    /// its hour count is shown in GroupBoxHeader.
    /// </summary>
    public TimeSpan TotalHoursDetails { get; private set; }

    #endregion

    #region Constructor


    public NoonWeather24HrsViewModel(INavigationContext context, bool canEditView)
      : base(context)
    {
      CanEditView = canEditView;
    }

    /// <summary>
    /// Design-time constructor. In design mode it builds five sample rows at 16:00, 20:00 and the
    /// next day's 00:00, 04:00 and 08:00. No dates are available, so no slot filtering or start
    /// chaining happens and the computed total is zero; the fixed 20 hours set afterwards replace
    /// that zero and the header built from it.
    /// </summary>
    public NoonWeather24HrsViewModel()
      : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
    {
      if (IsInDesignMode)
      {
        CanEditView = false;
        SetChildOject(new List<NoonReport24Hweather>()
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
        }, null, false);
      }
      TotalHoursDetails = TimeSpan.FromHours(20);
      GroupBoxHeader = string.Format("Deck Log Weather Extract for last {0} Hours", TotalHoursDetails.TotalHours);
    }
    #endregion Constructor

    #region Public methods

    /// <summary>
    /// Starts both lookup loads together and completes when both have finished. WindForceList must
    /// be loaded before any wind speed edit reaches OnWindSpeedChanged, which reads it without a
    /// null check.
    /// </summary>
    public Task BindLookupsAsync(CancellationToken token)
    {
      return Task.WhenAll(SetWindForceLookupAsync(token), SetDirectionLookupAsync(token));
    }

    /// <summary>
    /// Takes the saved rows as an untyped parameter; anything other than a List of
    /// NoonReport24Hweather becomes null, which leaves any existing collection and IsApplicable as
    /// they were. The previous sea passage details and mode flag are not used here. IsNoon is true
    /// only when PlaId equals the Noon activity key.
    /// </summary>
    public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
    {
      var listOfWeathers = parameter as List<NoonReport24Hweather>;
      Initialise24HweatherList(listOfWeathers, PreviousDate, CurrentNoonDate);
      IsNoon = string.Equals(PlaId, EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon));

    }

    /// <summary>
    /// Forwards any change inside a row as a change notification named OnPropertyChanged on this
    /// view model, so a listener on this object learns that some row was edited.
    /// </summary>
    private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged("OnPropertyChanged");
    }

    /// <summary>
    /// Drops the current rows and their handlers first, then rebuilds from the delegates' latest
    /// dates and saved rows. Without the cleanup an empty result would leave the old rows in place.
    /// </summary>
    public void Update24WeatherList()
    {
      CleanupNoonReport24HweatherList();

      DateTime? previousDate = PreviousDate;
      DateTime? currentNoonDate = CurrentNoonDate;
      List<NoonReport24Hweather> previousWeatherDetails = PreviousWeatherDetails;
      Initialise24HweatherList(previousWeatherDetails, previousDate, currentNoonDate);
    }

    /// <summary>
    /// When both dates are known, the input is first snapped to the slot grid; otherwise rows are
    /// used as given. A non-empty result replaces the collection with new row view models, while an
    /// empty or null result leaves the existing collection untouched.
    /// </summary>
    public void Initialise24HweatherList(List<NoonReport24Hweather> listOfWeathers, DateTime? fromDate, DateTime? toDate)
    {
      if (fromDate.HasValue && toDate.HasValue)
      {
        listOfWeathers = GetFiltered24HweatherList(listOfWeathers, fromDate.Value, toDate.Value);

      }
      if (listOfWeathers != null && listOfWeathers.Any())
      {
        NoonReport24HweatherList = new SpecialisedObservableCollection<NoonReport24HweatherViewModel>(NavigationContext);
        NoonReport24HweatherList.AddRange(listOfWeathers.Select(obj => new NoonReport24HweatherViewModel(obj, NavigationContext)));


        if (fromDate.HasValue)
        {
          // Chains each row's start to the previous row's recorded time, beginning at fromDate.
          // With fromDate 12:00 and rows at 16:00 and 20:00, the rows cover 12:00 to 16:00 and
          // 16:00 to 20:00. A row without a recorded time takes the running start but does not
          // advance it.
          DateTime prevDateTime = fromDate.Value;
          NoonReport24HweatherList.ToList().ForEach(obj =>
          {
            obj.PhwRecordedFrom = prevDateTime;
            if (obj.PhwRecordedAt.HasValue)
            {
              prevDateTime = obj.PhwRecordedAt.Value;
            }
          });
        }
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

      if (IsApplicable)
      {
        // Rows missing either time add zero. With fromDate 12:00 and rows at 16, 20, 00, 04 and
        // 08, the five 4-hour spans total 20, shown as "20.00" in the header.
        TotalHoursDetails = NoonReport24HweatherList.Aggregate(TimeSpan.Zero, (value, obj) =>
        {
          return value + ((obj.PhwRecordedAt - obj.PhwRecordedFrom) ?? TimeSpan.Zero);
        });
        GroupBoxHeader = string.Format("Deck Log Weather Extract for last {0} Hours", TotalHoursDetails.TotalHours.ToString("N2"));
      }
    }

    /// <summary>
    /// Builds one row per slot between fromDate and toDate. It reuses a saved row whose recorded
    /// hour matches the slot, and otherwise creates an empty row tagged with SpaId. Reused rows are
    /// changed in place, so the caller's list sees the rewritten times. Returns null when no slot
    /// fits.
    /// </summary>
    private List<NoonReport24Hweather> GetFiltered24HweatherList(List<NoonReport24Hweather> listOfWeathers, DateTime fromDate, DateTime toDate)
    {
      // Rounds the start down to a 4-hour boundary: 13:30 gives 13.5 / 4 = 3.375, floored to 3, so
      // the grid starts at hour 12.
      double hourOfFromDate = Math.Floor(fromDate.TimeOfDay.TotalHours / 4) * 4;

      int maxCount = GetMaxValidSlotCount(fromDate.Date.AddHours(hourOfFromDate), toDate, CommonConstants.Hours4);

      if (maxCount > 0)
      {
        var list24Weather = new List<NoonReport24Hweather>();
        var hrDetails = new List<double>();
        for (int i = 0; i < maxCount; i++)
        {
          // Each slot is the previous hour plus CommonConstants.Hours4, with 24 wrapped to 0. The
          // starting boundary itself is never a slot, so the first slot is the one after it.
          double hr = hourOfFromDate + CommonConstants.Hours4;
          hr = hr == 24 ? 0 : hr;
          hrDetails.Add(hr);
          hourOfFromDate = hr;
        }

        foreach (double hr in hrDetails)
        {
          NoonReport24Hweather myWeather = null;
          if (listOfWeathers != null && listOfWeathers.Any())
          {
            // Matches on the whole hour of the recorded time only, so minutes are ignored. When
            // two saved rows share an hour, only the first is used.
            myWeather = listOfWeathers.Where(obj => obj.PhwRecordedAt.HasValue)
              .FirstOrDefault(obj => obj.PhwRecordedAt.Value.TimeOfDay.Hours == hr);
            if (myWeather != null)
            {
              // Slot hours up to 12 are placed on toDate's day and later hours on the day before.
              // With toDate on the 10th, hour 4 becomes the 10th at 04:00 and hour 20 becomes the
              // 9th at 20:00.
              myWeather.PhwRecordedAt = (hr <= 12) ? toDate.Date.AddHours(hr) : toDate.Date.AddDays(-1).AddHours(hr);
            }
          }

          if (myWeather == null)
          {
            myWeather = new NoonReport24Hweather()
            {
              PhwRecordedAt = (hr <= 12) ? toDate.Date.AddHours(hr) : toDate.Date.AddDays(-1).AddHours(hr),
              SpaId = SpaId,

            };
          }
          if (myWeather != null)
          {
            list24Weather.Add(myWeather);
            if (maxCount == list24Weather.Count)
            {
              break;
            }
          }
        }
        return list24Weather.Any() ? list24Weather : null;
      }
      return null;
    }

    /// <summary>
    /// Counts how many spanHours steps fit after fromDate up to toDate, leaving out the step that
    /// begins at fromDate. From 12:00 to 12:00 the next day with spanHours 4, this gives ceil(24 /
    /// 4) - 1 = 5; ending at 13:00 gives ceil(25 / 4) - 1 = 6. Zero or less means no slots.
    /// </summary>
    private int GetMaxValidSlotCount(DateTime fromDate, DateTime toDate, int spanHours)
    {
      int diff = (int)Math.Ceiling((toDate - fromDate).TotalHours / spanHours) - 1;
      return diff;
    }

    /// <summary>
    /// Maps an entered wind speed to the first WindForce whose MinSpeed to MaxSpeed range contains
    /// it, comparing as float. A speed outside every range leaves the previous force in place, and
    /// clearing the speed clears the force.
    /// </summary>
    private void OnWindSpeedChanged(object sender, EventArgs e)
    {
      NoonReport24HweatherViewModel weather24Hr = sender as NoonReport24HweatherViewModel;
      if (weather24Hr != null && weather24Hr.PhwWindSpeed.HasValue)
      {
        var selectedWindForce = WindForceList.FirstOrDefault(obj => obj.MaxSpeed >= (float)weather24Hr.PhwWindSpeed.Value &&
                  obj.MinSpeed <= (float)weather24Hr.PhwWindSpeed.Value);
        if (selectedWindForce != null)
        {
          weather24Hr.PhwWindForce = selectedWindForce.Id;

        }
      }
      else
      {
        weather24Hr.PhwWindForce = null;
      }
    }

    #endregion

    #region Private method

    /// <summary>
    /// Marks the view model busy for the call, with AddIsBusy and RemoveIsBusy paired through
    /// finally. A cancelled request is swallowed and, like an empty reply, leaves the current list
    /// unchanged.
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

      }
      finally
      {
        RemoveIsBusy();
      }
      if (response != null && response.Any())
      {
        WindForceList = new List<WindForce>(response);
      }

    }

    /// <summary>
    /// Uses the same busy and cancellation handling as the wind force load. Each of the three
    /// direction lists gets its own copy of the reply.
    /// </summary>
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

      }
      finally
      {
        RemoveIsBusy();
      }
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
    /// Returns true without validating when there are no rows or PlaId is the Arrival activity.
    /// Otherwise every row gets its draft rules reset and is validated. The non-short-circuit &amp;
    /// makes each row run Validate even after an earlier failure, so all row errors surface in one
    /// pass.
    /// </summary>
    public bool ValidateItemsForSaveAsDraft()
    {
      bool isValid = NoonReport24HweatherList != null && NoonReport24HweatherList.Any();
      if (isValid && !string.Equals(PlaId, EnumsHelper.GetKeyValue<SeaPassageActivityType>(SeaPassageActivityType.Arrival)))
      {
        foreach (var item in NoonReport24HweatherList)
        {
          item.ResetAndAddValidationsForSaveAsDraft();
          isValid = item.Validate() & isValid;
        }
        return isValid;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Clears the dirty flag on each row; does nothing when no rows are loaded.
    /// </summary>
    public void ClearAllIsDirty()
    {
      if (NoonReport24HweatherList != null)
      {
        NoonReport24HweatherList.ToList().ForEach(obj => obj.ClearIsDirty());
      }
    }

    /// <summary>
    /// Merges the saved rows with the grid for saving. When both are present, saved rows whose
    /// PhwId no longer appears in the grid are flagged deleted, grid rows without a PhwId count as
    /// new, and grid rows with one count as edits; the result lists deleted, then new, then edited
    /// rows. With no saved rows, the grid rows are returned with their flags untouched. With an
    /// empty grid, every saved row is flagged deleted. With neither, the result is an empty list.
    /// </summary>
    public List<NoonReport24Hweather> Get24HweatherListForSave()
    {
      var previousWeatherList = PreviousWeatherDetails;
      var unifiedList = new List<NoonReport24Hweather>();
      List<NoonReport24Hweather> newWeatherList = (NoonReport24HweatherList != null && NoonReport24HweatherList.Any()) ? NoonReport24HweatherList.Select(obj => obj.Entity).ToList() : new List<NoonReport24Hweather>(); ;
      if (previousWeatherList != null && previousWeatherList.Any() && newWeatherList != null && newWeatherList.Any())
      {
        var editedPhwIds = newWeatherList.Where(obj => !string.IsNullOrWhiteSpace(obj.PhwId)).Select(obj => obj.PhwId).ToList();
        var notEditedList = previousWeatherList.Where(obj => !editedPhwIds.Contains(obj.PhwId)).ToList();
        notEditedList.ForEach(obj => obj.PhwIsDeleted = true);
        var newList = newWeatherList.Where(obj => string.IsNullOrWhiteSpace(obj.PhwId)).ToList();
        newList.ForEach(obj => obj.PhwIsDeleted = false);
        var editedList = newWeatherList.Where(obj => editedPhwIds.Contains(obj.PhwId)).ToList();
        editedList.ForEach(obj => obj.PhwIsDeleted = false);
        unifiedList.AddRange(notEditedList);
        unifiedList.AddRange(newList);
        unifiedList.AddRange(editedList);

      }
      else if ((previousWeatherList == null || !previousWeatherList.Any()) && newWeatherList != null && newWeatherList.Any())
      {
        unifiedList = newWeatherList;
      }
      else if ((newWeatherList == null || !newWeatherList.Any()) && previousWeatherList != null && previousWeatherList.Any())
      {
        previousWeatherList.ForEach(obj => obj.PhwIsDeleted = true); ;
        unifiedList = previousWeatherList;
      }
      return unifiedList;
    }

    /// <summary>
    /// Returns a list of copies made by GetCloneNoonReport24Hweather, or the input itself when it
    /// is null or empty.
    /// </summary>
    private List<NoonReport24Hweather> GetClonedList(List<NoonReport24Hweather> listOfWeathers)
    {
      if (listOfWeathers != null && listOfWeathers.Any())
      {
        listOfWeathers = listOfWeathers.Select(obj => GetCloneNoonReport24Hweather(obj)).ToList();
      }
      return listOfWeathers;
    }

    /// <summary>
    /// Copies only the listed fields; anything else on the entity keeps its default in the copy.
    /// </summary>
    private NoonReport24Hweather GetCloneNoonReport24Hweather(NoonReport24Hweather weatherDetail)
    {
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
    /// Detaches the forwarding handler from each row before the collection is cleaned up and
    /// released, so discarded rows stop raising changes on this view model.
    /// </summary>
    private void CleanupNoonReport24HweatherList()
    {
      if (NoonReport24HweatherList != null)
      {
        NoonReport24HweatherList.ToList().ForEach(obj =>
        {
          obj.PropertyChanged -= OnPropertyChanged;
        });
        NoonReport24HweatherList.Cleanup();
        NoonReport24HweatherList = null;
      }
    }

    /// <summary>
    /// Releases the rows, the wind force and wind direction lookups, and every delegate the owner
    /// attached. Each entry of a delegate's invocation list is removed before the delegate is
    /// nulled, and the base cleanup runs last.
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
        foreach (var item in GetCurrentNoonDate.GetInvocationList())
        {
          GetCurrentNoonDate -= (item as Func<DateTime?>);
        }
        GetCurrentNoonDate = null;
      }
      if (GetPreviousDate != null)
      {
        foreach (var item in GetPreviousDate.GetInvocationList())
        {
          GetPreviousDate -= (item as Func<DateTime?>);
        }
        GetPreviousDate = null;
      }
      if (GetPreviousWeatherDetails != null)
      {
        foreach (var item in GetPreviousWeatherDetails.GetInvocationList())
        {
          GetPreviousWeatherDetails -= (item as Func<List<NoonReport24Hweather>>);
        }
        GetPreviousWeatherDetails = null;
      }
      if (GetPlaId != null)
      {
        foreach (var item in GetPlaId.GetInvocationList())
        {
          GetPlaId -= (item as Func<string>);
        }
        GetPlaId = null;
      }
      if (GetSpaId != null)
      {
        foreach (var item in GetSpaId.GetInvocationList())
        {
          GetSpaId -= (item as Func<string>);
        }
        GetSpaId = null;
      }
      
      base.Cleanup();
    }
    #endregion Private method
  }
}
