using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report navigation, as its views show and edit it.
    /// </summary>
    public class NoonReportNavigationViewModel : BaseEntityWrapper<NoonReportNavigation>
    {
        #region Constructors

        public NoonReportNavigationViewModel(NoonReportNavigation entity, INavigationContext NavigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, NavigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty noon report navigation; the caller fills it in.
        /// </summary>
        public NoonReportNavigationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new NoonReportNavigation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public NoonReportNavigationViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportNavigation.BreakTime"/>
        /// </summary>
        public string BreakTime
        {
            get { return Entity != null ? Entity.BreakTime : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BreakTime, value))
                {
                    Entity.BreakTime = value;
                    RaisePropertyChanged(() => BreakTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.BreakTimeD"/>
        /// </summary>
        public float? BreakTimeD
        {
            get { return Entity != null ? Entity.BreakTimeD : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BreakTimeD, value))
                {
                    Entity.BreakTimeD = value;
                    RaisePropertyChanged(() => BreakTimeD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Course"/>
        /// </summary>
        public float? Course
        {
            get { return Entity != null ? Entity.Course : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Course, value))
                {
                    Entity.Course = value;
                    RaisePropertyChanged(() => Course);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity != null ? Entity.Date : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                    DateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.DisToGr"/>
        /// </summary>
        public float? DisToGr
        {
            get { return Entity != null ? Entity.DisToGr : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DisToGr, value))
                {
                    Entity.DisToGr = value;
                    RaisePropertyChanged(() => DisToGr);
                    AddConditionalIsDirty();
                    DisToGrChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.DistGo"/>
        /// </summary>
        public float? DistGo
        {
            get { return Entity != null ? Entity.DistGo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DistGo, value))
                {
                    Entity.DistGo = value;
                    RaisePropertyChanged(() => DistGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.DistLog"/>
        /// </summary>
        public float? DistLog
        {
            get { return Entity != null ? Entity.DistLog : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DistLog, value))
                {
                    Entity.DistLog = value;
                    RaisePropertyChanged(() => DistLog);
                    AddConditionalIsDirty();
                    DistLogChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.DistanceByEngine"/>
        /// </summary>
        public decimal? DistanceByEngine
        {
            get { return Entity != null ? Entity.DistanceByEngine : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DistanceByEngine, value))
                {
                    Entity.DistanceByEngine = value;
                    RaisePropertyChanged(() => DistanceByEngine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.EtaDate"/>
        /// </summary>
        public DateTime? EtaDate
        {
            get { return Entity != null ? Entity.EtaDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EtaDate, value))
                {
                    Entity.EtaDate = value;
                    RaisePropertyChanged(() => EtaDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Lat1"/>
        /// </summary>
        public decimal? Lat1
        {
            get { return Entity != null ? Entity.Lat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lat1, value))
                {
                    Entity.Lat1 = value;
                    RaisePropertyChanged(() => Lat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Lat2"/>
        /// </summary>
        public decimal? Lat2
        {
            get { return Entity != null ? Entity.Lat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lat2, value))
                {
                    Entity.Lat2 = value;
                    RaisePropertyChanged(() => Lat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Lat3"/>
        /// </summary>
        public string Lat3
        {
            get { return Entity != null ? Entity.Lat3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Lat3, value))
                {
                    Entity.Lat3 = value;
                    RaisePropertyChanged(() => Lat3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Long1"/>
        /// </summary>
        public decimal? Long1
        {
            get { return Entity != null ? Entity.Long1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Long1, value))
                {
                    Entity.Long1 = value;
                    RaisePropertyChanged(() => Long1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Long2"/>
        /// </summary>
        public decimal? Long2
        {
            get { return Entity != null ? Entity.Long2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Long2, value))
                {
                    Entity.Long2 = value;
                    RaisePropertyChanged(() => Long2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Long3"/>
        /// </summary>
        public string Long3
        {
            get { return Entity != null ? Entity.Long3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Long3, value))
                {
                    Entity.Long3 = value;
                    RaisePropertyChanged(() => Long3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.NewShipTime"/>
        /// </summary>
        public decimal? NewShipTime
        {
            get { return Entity != null ? Entity.NewShipTime : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NewShipTime, value))
                {
                    Entity.NewShipTime = value;
                    RaisePropertyChanged(() => NewShipTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.ShipTime"/>
        /// </summary>
        public int? ShipTime
        {
            get { return Entity != null ? Entity.ShipTime : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ShipTime, value))
                {
                    Entity.ShipTime = value;
                    RaisePropertyChanged(() => ShipTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaComment"/>
        /// </summary>
        public string SpaComment
        {
            get { return Entity != null ? Entity.SpaComment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaComment, value))
                {
                    Entity.SpaComment = value;
                    RaisePropertyChanged(() => SpaComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaDesc"/>
        /// </summary>
        public string SpaDesc
        {
            get { return Entity != null ? Entity.SpaDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDesc, value))
                {
                    Entity.SpaDesc = value;
                    RaisePropertyChanged(() => SpaDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaFuelChangeOverEndDateTime"/>
        /// </summary>
        public DateTime? SpaFuelChangeOverEndDateTime
        {
            get { return Entity != null ? Entity.SpaFuelChangeOverEndDateTime : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaFuelChangeOverEndDateTime, value))
                {
                    Entity.SpaFuelChangeOverEndDateTime = value;
                    RaisePropertyChanged(() => SpaFuelChangeOverEndDateTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaFuelChangeOverStartDateTime"/>
        /// </summary>
        public DateTime? SpaFuelChangeOverStartDateTime
        {
            get { return Entity != null ? Entity.SpaFuelChangeOverStartDateTime : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaFuelChangeOverStartDateTime, value))
                {
                    Entity.SpaFuelChangeOverStartDateTime = value;
                    RaisePropertyChanged(() => SpaFuelChangeOverStartDateTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaNewLat1"/>
        /// </summary>
        public decimal? SpaNewLat1
        {
            get { return Entity != null ? Entity.SpaNewLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLat1, value))
                {
                    Entity.SpaNewLat1 = value;
                    RaisePropertyChanged(() => SpaNewLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaNewLat2"/>
        /// </summary>
        public decimal? SpaNewLat2
        {
            get { return Entity != null ? Entity.SpaNewLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLat2, value))
                {
                    Entity.SpaNewLat2 = value;
                    RaisePropertyChanged(() => SpaNewLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaNewLong1"/>
        /// </summary>
        public decimal? SpaNewLong1
        {
            get { return Entity != null ? Entity.SpaNewLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLong1, value))
                {
                    Entity.SpaNewLong1 = value;
                    RaisePropertyChanged(() => SpaNewLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaNewLong2"/>
        /// </summary>
        public decimal? SpaNewLong2
        {
            get { return Entity != null ? Entity.SpaNewLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLong2, value))
                {
                    Entity.SpaNewLong2 = value;
                    RaisePropertyChanged(() => SpaNewLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpaReferenceId"/>
        /// </summary>
        public string SpaReferenceId
        {
            get { return Entity != null ? Entity.SpaReferenceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaReferenceId, value))
                {
                    Entity.SpaReferenceId = value;
                    RaisePropertyChanged(() => SpaReferenceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.Speed"/>
        /// </summary>
        public float? Speed
        {
            get { return Entity != null ? Entity.Speed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.Speed, value))
                {
                    Entity.Speed = value;
                    RaisePropertyChanged(() => Speed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SpeedOverGround"/>
        /// </summary>
        public decimal? SpeedOverGround
        {
            get { return Entity != null ? Entity.SpeedOverGround : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpeedOverGround, value))
                {
                    Entity.SpeedOverGround = value;
                    RaisePropertyChanged(() => SpeedOverGround);
                    AddConditionalIsDirty();
                    SpeedOverGroundChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SteamD"/>
        /// </summary>
        public float? SteamD
        {
            get { return Entity != null ? Entity.SteamD : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SteamD, value))
                {
                    Entity.SteamD = value;
                    RaisePropertyChanged(() => SteamD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.SteamTime"/>
        /// </summary>
        public string SteamTime
        {
            get { return Entity != null ? Entity.SteamTime : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SteamTime, value))
                {
                    Entity.SteamTime = value;
                    RaisePropertyChanged(() => SteamTime);
                    AddConditionalIsDirty();
                    TimeOnPassageChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.TimeZoneClock"/>
        /// </summary>
        public decimal? TimeZoneClock
        {
            get { return Entity != null ? Entity.TimeZoneClock : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TimeZoneClock, value))
                {
                    Entity.TimeZoneClock = value;
                    RaisePropertyChanged(() => TimeZoneClock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportNavigation.IsCrossedIDL"/>
        /// </summary>
        public bool IsCrossedIDL
        {
            get { return Entity != null ? Entity.IsCrossedIDL : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrossedIDL, value))
                {
                    Entity.IsCrossedIDL = value;
                    RaisePropertyChanged(() => IsCrossedIDL);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A time span as the noon report shows it, hours and minutes ("26:05"); blank for none.
        /// </summary>
        public static string GetFormattedTimeString(TimeSpan? time)
        {
            return time.HasValue ? string.Format("{0:00}:{1:00}", (int)time.Value.TotalHours, Math.Abs(time.Value.Minutes)) : null;
        }

        /// <summary>
        /// The time span of a noon report time ("26:05" is 26 hours 5 minutes); none for a blank or unreadable time.
        /// </summary>
        public static TimeSpan? GetTimeSpanFromString(string time)
        {
            var parts = string.IsNullOrWhiteSpace(time) ? null : time.Split(':');
            int hours, minutes;
            if (parts == null || parts.Length < 2 || !int.TryParse(parts[0], out hours) || !int.TryParse(parts[1], out minutes))
            {
                return null;
            }
            return new TimeSpan(hours, minutes, 0);
        }

        private Lookup _selectedStartUTC;
        /// <summary>
        /// The report's time zone, as picked from the UTC list; picking one sets <see cref="TimeZoneClock"/>.
        /// </summary>
        public Lookup SelectedStartUTC
        {
            get { return _selectedStartUTC; }
            set
            {
                if (Set(() => SelectedStartUTC, ref _selectedStartUTC, value))
                {
                    TimeZoneClock = GetTimeZoneClock(value);
                }
            }
        }

        /// <summary>
        /// True when the report's event lies in ice.
        /// </summary>
        public bool IsEventInIceCondition { get; set; }

        /// <summary>
        /// Shows the given time zone as picked, without marking the report changed.
        /// </summary>
        public void UpdateSelectedStartUTCWithoutDirty(Lookup utc)
        {
            _selectedStartUTC = utc;
            if (Entity != null)
            {
                Entity.TimeZoneClock = GetTimeZoneClock(utc);
            }
            RaisePropertyChanged(() => SelectedStartUTC);
            RaisePropertyChanged(() => TimeZoneClock);
        }

        /// <summary>
        /// Sets the security level, without marking the report changed.
        /// </summary>
        public void UpdateSpaSecurityWithoutMarkDirty(string security)
        {
            if (Entity != null)
            {
                Entity.SpaSecurity = security;
            }
        }

        private static decimal? GetTimeZoneClock(Lookup utc)
        {
            decimal clock;
            return utc != null && decimal.TryParse(utc.Identifier, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out clock) ? clock : (decimal?)null;
        }

        #endregion

        private TimeSpan _stoppageTime;
        /// <summary>The time the vessel stopped in the report's breaks; steam time plus it is the business time.</summary>
        public TimeSpan StoppageTime
        {
            get { return _stoppageTime; }
            set { Set(() => StoppageTime, ref _stoppageTime, value); }
        }

        #region Passage totals

        private float? _totalCharterDistance;
        /// <summary>The passage's whole distance (the previous report's total distance); the distance to go counts down from it.</summary>
        public float? TotalCharterDistance
        {
            get { return _totalCharterDistance; }
            set { Set(() => TotalCharterDistance, ref _totalCharterDistance, value); }
        }

        private float? _prevDistanceTravelled;
        /// <summary>The distance travelled on the passage up to the previous report.</summary>
        public float? PrevDistanceTravelled
        {
            get { return _prevDistanceTravelled; }
            set { Set(() => PrevDistanceTravelled, ref _prevDistanceTravelled, value); }
        }

        private float? _actualPrevDistanceTravelled;
        /// <summary>The previous report's distance travelled as read, kept apart from <see cref="PrevDistanceTravelled"/>.</summary>
        public float? ActualPrevDistanceTravelled
        {
            get { return _actualPrevDistanceTravelled; }
            set { Set(() => ActualPrevDistanceTravelled, ref _actualPrevDistanceTravelled, value); }
        }

        private DateTime? _previousDate;
        /// <summary>The previous report's date.</summary>
        public DateTime? PreviousDate
        {
            get { return _previousDate; }
            set { Set(() => PreviousDate, ref _previousDate, value); }
        }

        private float? _charterSpeed;
        /// <summary>The charter party (ordered) speed in force at the report's date.</summary>
        public float? CharterSpeed
        {
            get { return _charterSpeed; }
            set { Set(() => CharterSpeed, ref _charterSpeed, value); }
        }

        private float? _prevTotalTimeSailedD;
        /// <summary>The hours sailed on the passage up to the previous report.</summary>
        public float? PrevTotalTimeSailedD
        {
            get { return _prevTotalTimeSailedD; }
            set { Set(() => PrevTotalTimeSailedD, ref _prevTotalTimeSailedD, value); }
        }

        private float? _breakDist;
        /// <summary>The distance covered during the report's breaks in passage.</summary>
        public float? BreakDist
        {
            get { return _breakDist; }
            set { Set(() => BreakDist, ref _breakDist, value); }
        }

        private float? _totalDistanceOnPassage;
        /// <summary>The distance travelled on the passage up to this report.</summary>
        public float? TotalDistanceOnPassage
        {
            get { return _totalDistanceOnPassage; }
            set { Set(() => TotalDistanceOnPassage, ref _totalDistanceOnPassage, value); }
        }

        private string _totalTimeSailed;
        /// <summary>The time sailed on the passage up to this report, as "hh:mm".</summary>
        public string TotalTimeSailed
        {
            get { return _totalTimeSailed; }
            set { Set(() => TotalTimeSailed, ref _totalTimeSailed, value); }
        }

        private float? _totalTimeSailedD;
        /// <summary>The hours sailed on the passage up to this report.</summary>
        public float? TotalTimeSailedD
        {
            get { return _totalTimeSailedD; }
            set { Set(() => TotalTimeSailedD, ref _totalTimeSailedD, value); }
        }

        private float? _totalAvgSpeed;
        /// <summary>The average speed over the passage so far: total distance over total hours sailed.</summary>
        public float? TotalAvgSpeed
        {
            get { return _totalAvgSpeed; }
            set { Set(() => TotalAvgSpeed, ref _totalAvgSpeed, value); }
        }

        private string _businessTime;
        /// <summary>The report's business time (steaming plus stoppage), as "hh:mm".</summary>
        public string BusinessTime
        {
            get { return _businessTime; }
            set { Set(() => BusinessTime, ref _businessTime, value); }
        }

        private float? _businessTimeD;
        /// <summary>The report's business time in hours.</summary>
        public float? BusinessTimeD
        {
            get { return _businessTimeD; }
            set { Set(() => BusinessTimeD, ref _businessTimeD, value); }
        }

        /// <summary>The event the report was opened from.</summary>
        public string EntryEventId { get; set; }

        /// <summary>True when the user may edit the navigation.</summary>
        public bool CanEditView { get; set; }

        /// <summary>The date of the passage's end of sea passage, if reported.</summary>
        public DateTime? EospDate { get; set; }

        /// <summary>The label of the event being reported.</summary>
        public string CurrentEventLabel { get; private set; }

        /// <summary>Sets the label of the event being reported.</summary>
        public void SetCurrentEventLabel(string label)
        {
            CurrentEventLabel = label;
        }

        /// <summary>Takes the distance covered during the breaks; the passage totals count it.</summary>
        public void UpdateBreakDistance(float breakDistance)
        {
            BreakDist = breakDistance;
        }

        /// <summary>
        /// Total distance on passage: the previous total, this report's distance over ground and
        /// the break distance; the distance to go is recalculated separately.
        /// </summary>
        public void CalculateTotalDistanceOnPassage()
        {
            TotalDistanceOnPassage = PrevDistanceTravelled.GetValueOrDefault() + DisToGr.GetValueOrDefault() + BreakDist.GetValueOrDefault();
            UpdateTotalAvgSpeed();
        }

        /// <summary>Recalculates the total distance on passage and leaves the distance to go as stored.</summary>
        public void UpdateTotalDistanceOnPassageWithoutDistToGo()
        {
            CalculateTotalDistanceOnPassage();
        }

        /// <summary>Distance to go: the passage's distance less the total distance on passage, never below 0.</summary>
        public void CalculateDistGo()
        {
            DistGo = TotalCharterDistance.HasValue ? Math.Max(0, TotalCharterDistance.Value - TotalDistanceOnPassage.GetValueOrDefault()) : (float?)null;
        }

        /// <summary>ETA: the report's date plus the distance to go sailed at the report's average speed (else the charter speed).</summary>
        public void CalculateETA()
        {
            var speed = Speed.GetValueOrDefault() > 0 ? Speed.Value : CharterSpeed.GetValueOrDefault();
            EtaDate = Date.HasValue && DistGo.HasValue && speed > 0 ? Date.Value.AddHours(DistGo.Value / speed) : (DateTime?)null;
        }

        /// <summary>Total time sailed: the previous report's hours plus this report's steaming hours.</summary>
        public void UpdatedTotalTimeSailed(float? steamD, float? prevTotalTimeSailedD)
        {
            TotalTimeSailedD = prevTotalTimeSailedD.GetValueOrDefault() + steamD.GetValueOrDefault();
            TotalTimeSailed = GetFormattedTimeString(TimeSpan.FromHours(TotalTimeSailedD.Value));
            UpdateTotalAvgSpeed();
        }

        /// <summary>Takes the stoppage time of the report's breaks.</summary>
        public void UpdatedStoppageTime(TimeSpan stoppageTime)
        {
            StoppageTime = stoppageTime;
        }

        /// <summary>Business time from the given steaming plus stoppage time; none when the steaming time is unknown.</summary>
        public void CalculateBusinessTime(TimeSpan? businessTime)
        {
            BusinessTime = GetFormattedTimeString(businessTime);
            BusinessTimeD = businessTime.HasValue ? (float)Math.Round(businessTime.Value.TotalHours, 2) : (float?)null;
            BusinessTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The date of the previous event; the report's date must come after it.</summary>
        public DateTime? EventDateForValidation { get; set; }

        /// <summary>Start of the window the report's date must fall in when the date line is crossed.</summary>
        public DateTime? EventDateForValidationIDL { get; set; }

        /// <summary>End of the window the report's date must fall in when the date line is crossed.</summary>
        public DateTime? EndEventDateForValidationIDL { get; set; }

        /// <summary>Raised when the report's date changes.</summary>
        public event EventHandler DateChanged;

        /// <summary>Raised when the distance over ground changes.</summary>
        public event EventHandler DisToGrChanged;

        /// <summary>Raised when the distance by log changes.</summary>
        public event EventHandler DistLogChanged;

        /// <summary>Raised when the speed over ground changes.</summary>
        public event EventHandler SpeedOverGroundChanged;

        /// <summary>Raised when the time on passage (steaming time) changes.</summary>
        public event EventHandler TimeOnPassageChanged;

        /// <summary>Raised when the business time is recalculated.</summary>
        public event EventHandler BusinessTimeChanged;

        /// <summary>
        /// The rules of an event report other than noon: a date after the previous event's date,
        /// and the distance over ground when the event shows distances.
        /// </summary>
        public void SetOtherEventsValidations(bool showDistance)
        {
            AddPropertyValidation(() => Date, () => !Date.HasValue ? "Please enter the date."
                : EventDateForValidation.HasValue && Date.Value <= EventDateForValidation.Value ? "The date must be after the previous event's date." : null);
            if (showDistance)
            {
                AddPropertyValidation(() => DisToGr, () => !DisToGr.HasValue ? "Please enter the distance." : null);
            }
        }

        /// <summary>The out-of-service time: the hours of the report's out-of-service breaks.</summary>
        public void CalculateOutServTime(TimeSpan outServTime)
        {
            if (Entity != null)
            {
                Entity.OutServD = (float)Math.Round(outServTime.TotalHours, 2);
            }
        }

        /// <summary>The break time of the report: the total of its breaks, as text and as hours.</summary>
        public void CalculateBreakTime(TimeSpan breakTime)
        {
            BreakTime = GetFormattedTimeString(breakTime);
            BreakTimeD = (float)Math.Round(breakTime.TotalHours, 2);
        }

        /// <summary>Replaces the rules with those of a noon report: its date and distance.</summary>
        public void ResetAndAddValidations()
        {
            ResetValidation();
            SetOtherEventsValidations(true);
        }

        /// <summary>Replaces the rules with those of a daily report's navigation: its date.</summary>
        public void ResetAndAddValidationsForDailyReportNavigation()
        {
            ResetValidation();
            SetOtherEventsValidations(false);
        }

        private void UpdateTotalAvgSpeed()
        {
            TotalAvgSpeed = TotalTimeSailedD.GetValueOrDefault() > 0 ? (float)Math.Round(TotalDistanceOnPassage.GetValueOrDefault() / TotalTimeSailedD.Value, 2) : (float?)null;
        }

        /// <summary>
        /// True when the report's details and navigation met their rules when last checked; drives
        /// the "Deck" bookmark.
        /// </summary>
        public bool IsValidOtherDetails { get; set; }

        /// <summary>
        /// True when the report's comment met its rules when last checked; drives the "Comments"
        /// bookmark.
        /// </summary>
        public bool IsValidComment { get; set; }

        /// <summary>Replaces the rules with those of the comments section: the comment is required.</summary>
        public void CommentsResetAndAddValidations()
        {
            ResetValidation();
            AddPropertyValidation(() => SpaComment, () => string.IsNullOrWhiteSpace(SpaComment) ? "Comment cannot be blank." : null);
        }

        /// <summary>Replaces the rules with those of a daily report's details: its date.</summary>
        public void ResetAndAddValidationsForDailyReportDetails()
        {
            ResetValidation();
            SetOtherEventsValidations(false);
        }

        /// <summary>Replaces the rules with those of a daily report's navigation saved as a draft.</summary>
        public void ResetAndAddValidationsForDailyReportNavigationDraft()
        {
            ResetValidation();
            AddNavigationRules(false);
        }

        /// <summary>Replaces the rules with those of a report saved as a draft: its date.</summary>
        public void ResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddPropertyValidation(() => Date, () => !Date.HasValue ? "Please enter the date." : null);
        }

        /// <summary>Replaces the rules with those of the details section: its date.</summary>
        public void DetailsResetAndAddValidations()
        {
            ResetValidation();
            SetOtherEventsValidations(false);
        }

        /// <summary>
        /// Replaces the rules with those of the submitted navigation section: the position and the
        /// distance over ground.
        /// </summary>
        public void NavigationResetAndAddValidations()
        {
            ResetValidation();
            AddNavigationRules(true);
        }

        /// <summary>Replaces the rules with those of the navigation section saved as a draft.</summary>
        public void NavigationResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddNavigationRules(false);
        }

        /// <summary>
        /// The position and the distance over ground are required when submitted; distances cannot
        /// be negative.
        /// </summary>
        private void AddNavigationRules(bool isRequired)
        {
            if (isRequired)
            {
                AddPropertyValidation(() => Lat1, () => !Lat1.HasValue ? "Please enter the latitude." : null);
                AddPropertyValidation(() => Long1, () => !Long1.HasValue ? "Please enter the longitude." : null);
            }
            AddPropertyValidation(() => DisToGr, () => !DisToGr.HasValue ? (isRequired ? "Please enter the distance." : null)
                : DisToGr < 0 ? "The distance cannot be negative." : null);
            AddPropertyValidation(() => DistLog, () => DistLog < 0 ? "The distance by log cannot be negative." : null);
        }

        #endregion

        #region Import calculations

        /// <summary>Distance travelled on the passage: the distance already covered plus this report's distance over ground.</summary>
        public static float? CalculateTotalDistanceTravelled(float? disToGr, float? previousDistance)
        {
            return previousDistance.GetValueOrDefault() + disToGr.GetValueOrDefault();
        }

        /// <summary>Distance to go: the passage's distance less the distance travelled, never below 0.</summary>
        public static float? CalculateDistGo(bool isBOSP, float? totalDistance, float? distanceTravelled)
        {
            return totalDistance.HasValue ? Math.Max(0, totalDistance.Value - distanceTravelled.GetValueOrDefault()) : (float?)null;
        }

        /// <summary>Average speed over the passage: the distance travelled over the total steaming hours.</summary>
        public static float? CalculateTotalAvgSpeed(float? distanceTravelled, float totalSteamHours)
        {
            return totalSteamHours > 0 ? (float)Math.Round(distanceTravelled.GetValueOrDefault() / totalSteamHours, 2) : (float?)null;
        }

        /// <summary>Average speed of the report: its distance over ground over its steaming hours.</summary>
        public static float? CalculateAvgSpeed(float? disToGr, float? steamD)
        {
            return steamD.GetValueOrDefault() > 0 ? (float)Math.Round(disToGr.GetValueOrDefault() / steamD.Value, 2) : (float?)null;
        }

        /// <summary>ETA: the report's date plus the distance to go sailed at the report's speed (else the passage's average speed); else the port event's end date.</summary>
        public static DateTime? CalculateETA(bool isBOSP, float? speed, float? totalAvgSpeed, float? distGo, DateTime? date, DateTime? portEventToDate)
        {
            var useSpeed = speed.GetValueOrDefault() > 0 ? speed.Value : totalAvgSpeed.GetValueOrDefault();
            return date.HasValue && distGo.HasValue && useSpeed > 0 ? date.Value.AddHours(distGo.Value / useSpeed) : portEventToDate;
        }

        #endregion
    }
}
