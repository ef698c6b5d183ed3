/*
 * Validates a port-call event record (PortEventDetails) and keeps its engine running hours in step
 * with an earlier report. InitErrorsListBySection uses IsNoon and IsManouering to choose which
 * validation sections to register. Each section is a list of closures that read Entity and this
 * object's date, draft and comment-flag properties only when they run, so those properties can be
 * set after registration. UpdatePrevRunHoursDetails matches current run-hour rows to earlier rows
 * by part name and recomputes each Total, which the running-hours validators then check against
 * PreviousHours. Cleanup releases the fresh-water and fuel ROB children before the base cleanup.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Windows.Controls;


using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services;
using System.Linq;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// The entity is a PortEventDetails and its run-hour rows are PortEngineRunningHours, the two
    /// type arguments handed to the base.
    /// </summary>
    public class ExternalPortCallDetails : BaseErrorDetailsForNrs<PortEventDetails, PortEngineRunningHours>
    {
        #region private variables

        ExternalROBDetails _fwDom;
        ExternalROBDetails _fwTech;
        ExternalROBDetails _luboilClo;
        ExternalROBDetails _luboilAux;
        ExternalROBDetails _luboilCrankCase;
        ExternalROBDetails _luboilGeneral;
        ExternalROBDetails _wasteSludge;
        ExternalROBDetails _wasteBilge;
        ExternalROBDetails _wasteSlops;
        ExternalROBDetails _wasteSewage;
        ExternalFuelRobDetails _fuelFo;
        ExternalFuelRobDetails _fuelLsfo;
        ExternalFuelRobDetails _fuelDo;
        ExternalFuelRobDetails _fuelGo;
        ExternalFuelRobDetails _fuelLng;
        public const string DEFAULT_TIME_STRING = "00:00";
        /// <summary>
        /// When true, the comment closure in either Details section requires a non-blank
        /// Entity.Comment.
        /// </summary>
        bool _isCommentsRequired;
        double? _windDirInDegs;
        double? _angle;
        double _waveAngle;
        bool? _isDiagonalWave;
        bool? _isEastWestWave;
        DateTime? _lastUpdatedEventDate;
        DateTime? _faopOrMaxDate;
        DateTime? _fromDateTime;
        float? _maxVesselDraft;
        bool _isNoon;
        bool _isManouering;
        PortEventROBSummary _robSummary;
        #endregion

        #region properties
        public bool IsCommentsRequired
        {
            get
            {
                return _isCommentsRequired;
            }

            set
            {
                Set(() => IsCommentsRequired, ref _isCommentsRequired, value);
            }
        }

        public double? WindDirInDegs
        {
            get
            {
                return _windDirInDegs;
            }

            set
            {
                if (Set(() => WindDirInDegs, ref _windDirInDegs, value))
                {
                   
                }
            }
        }

        public double? Angle
        {
            get
            {
                return _angle;
            }

            set
            {
                Set(() => Angle, ref _angle, value);
            }
        }

        public double WaveAngle
        {
            get
            {
                return _waveAngle;
            }

            set
            {
                Set(() => WaveAngle, ref _waveAngle, value);
            }
        }

        public bool? IsDiagonalWave
        {
            get
            {
                return _isDiagonalWave;
            }

            set
            {
                Set(() => IsDiagonalWave, ref _isDiagonalWave, value);
            }
        }

        public bool? IsEastWestWave
        {
            get
            {
                return _isEastWestWave;
            }

            set
            {
                Set(() => IsEastWestWave, ref _isEastWestWave, value);
            }
        }

        /// <summary>
        /// Plain auto-property: unlike the properties around it, assigning it goes through no Set
        /// call.
        /// </summary>
        public bool IsInBoundMandatory { get; set; }

        /// <summary>
        /// Lower bound for event dates: FromDate may equal it, but ToDate must be strictly later.
        /// Null turns both checks off.
        /// </summary>
        public DateTime? LastUpdatedEventDate
        {
            get
            {
                return _lastUpdatedEventDate;
            }

            set
            {
                Set(() => LastUpdatedEventDate, ref _lastUpdatedEventDate, value);
            }
        }

        /// <summary>
        /// Upper bound for FromDate and ToDate in the Details sections; in the manoeuvring checks a
        /// null value turns the bound off.
        /// </summary>
        public DateTime? FaopOrMaxDate
        {
            get
            {
                return _faopOrMaxDate;
            }

            set
            {
                Set(() => FaopOrMaxDate, ref _faopOrMaxDate, value);
            }
        }
        /// <summary>
        /// Plain auto-property with no Set call, like IsInBoundMandatory.
        /// </summary>
        public DateTime? EOSPDate { get; set; }
        /// <summary>
        /// Reference point for the one-year cap on ToDate. Only its date part is used, so the cap
        /// falls at midnight on the same calendar day one year later.
        /// </summary>
        public DateTime? FromDateTime
        {
            get
            {
                return _fromDateTime;
            }

            set
            {
                Set(() => FromDateTime, ref _fromDateTime, value);
            }
        }

        /// <summary>
        /// Upper limit for the mean draft, converted from float to decimal for the comparison. The
        /// mean-draft check is skipped while this is null.
        /// </summary>
        public float? MaxVesselDraft
        {
            get
            {
                return _maxVesselDraft;
            }

            set
            {
                Set(() => MaxVesselDraft, ref _maxVesselDraft, value);
            }
        }

        /// <summary>
        /// Its value at the moment InitErrorsListBySection runs decides whether the weather section
        /// is registered.
        /// </summary>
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
        /// Its value at the moment InitErrorsListBySection runs chooses between the manoeuvring
        /// Details checks and the Fuel ROB plus general Details checks.
        /// </summary>
        public bool IsManouering
        {
            get
            {
                return _isManouering;
            }

            set
            {
                Set(() => IsManouering, ref _isManouering, value);
            }
        }

        /// <summary>
        /// Filled by UpdatePreviousDetails when that method receives a PortEventROBSummary.
        /// </summary>
        public PortEventROBSummary ROBSummary
        {
            get
            {
                return _robSummary;
            }

            set
            {
                Set(() => ROBSummary, ref _robSummary, value);
            }
        }

        #endregion properties
        #region construtor
        /// <summary>
        /// All initialisation is done by the base constructor from the entity and the navigation
        /// context.
        /// </summary>
        public ExternalPortCallDetails(PortEventDetails entity, INavigationContext context) : base(entity, context)
        {

        }
        #endregion construtor

        #region protected methods
        /// <summary>
        /// The two branches are exclusive, so one Details list is registered either way. Vessel
        /// Draft and Running Hours are added in every case. For example, IsNoon true and
        /// IsManouering false gives Weather At Noon, Fuel ROB, Details, Vessel Draft and Running
        /// Hours, in that order.
        /// </summary>
        protected override void InitErrorsListBySection()
        {
            if (IsNoon)
            {
                InitErrorsListForWeather();
            }

            if (IsManouering)
            {
                InitManoueringValidations();
            }
            else
            {
                InitErrorsListForFuelRob();
                InitErrorList();
            }

            InitErrorsListForVesselDraft();
            InitErrorsListForRunningHours();
        }

        /// <summary>
        /// Details checks for manoeuvring events, where both dates are mandatory. Each closure
        /// returns an error message, or null when its rule holds.
        /// </summary>
        private void InitManoueringValidations()
        {
            ValidationListBySection.Add("Details", new List<Func<string>>
            {
                () =>
                {
                    // FromDate may equal LastUpdatedEventDate or FaopOrMaxDate; only values
                    // strictly outside that range fail.
                    if (Entity.FromDate == null)
                        return string.Format(ValidationConstants.MandatoryErrorMessage, "Event from date");
                    if (LastUpdatedEventDate != null && Entity.FromDate < LastUpdatedEventDate) return string.Format(ValidationConstants.NotValidMessage, "Event from date");
                    if (FaopOrMaxDate != null && Entity.FromDate > FaopOrMaxDate) return string.Format(ValidationConstants.NotValidMessage, "Event from date");
                    return null;
                },
                () =>
                {
                    // ToDate must be strictly after LastUpdatedEventDate, not before FromDate, no
                    // later than one year after FromDateTime's date, and not after FaopOrMaxDate.
                    // The first rule that fails decides the message. For example, with
                    // FromDateTime at 14:30, a ToDate at 00:01 on the same calendar day a year
                    // later fails the cap.
                    if (Entity.ToDate == null)
                        return string.Format(ValidationConstants.MandatoryErrorMessage, "Event to date");
                    if (LastUpdatedEventDate != null && Entity.ToDate <= LastUpdatedEventDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                    if (Entity.ToDate < Entity.FromDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                    if (FromDateTime != null && Entity.ToDate > FromDateTime.Value.Date.AddYears(1)) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                    if (FaopOrMaxDate != null && Entity.ToDate > FaopOrMaxDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                    return null;
                },
                () =>
                {
                    // A comment made only of whitespace counts as missing. The message comes from
                    // XmlConstants rather than from the format strings.
                    if (IsCommentsRequired)
                    {
                        if (string.IsNullOrWhiteSpace(Entity.Comment))
                        {
                            return XmlConstants.RunHourAndDistanceComment;

                        }
                    }
                    return null;
                },
                () =>
                {
                    // The limit is inclusive: 9999.99 passes, 10000.00 fails, and a null distance
                    // passes.
                    if(Entity.TotalDistance != null && Entity.TotalDistance > 9999.99M )
                    {
                        return string.Format(ValidationConstants.NotValidMessage, "Distance");
                    }
                    return null;
                },
            });
        }

        /// <summary>
        /// Details checks for events that are not manoeuvring. FromDate is always mandatory, while
        /// ToDate is checked only for the at-sea-end event type.
        /// </summary>
        private void InitErrorList()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Details",new List<Func<string>>
                {
                    () =>
                    {
                        // The missing-date message names "Event date", while the range messages
                        // name "Event from date".
                        if (Entity.FromDate == null)
                          return string.Format(ValidationConstants.MandatoryErrorMessage, "Event date");
                        if (LastUpdatedEventDate != null && Entity.FromDate < LastUpdatedEventDate) return string.Format(ValidationConstants.NotValidMessage, "Event from date");
                        if (FaopOrMaxDate != null && Entity.FromDate > FaopOrMaxDate) return string.Format(ValidationConstants.NotValidMessage, "Event from date");
                        return null;
                    },
                    () =>
                    {
                        if(IsCommentsRequired)
                        {
                            if (string.IsNullOrWhiteSpace(Entity.Comment))
                            {
                                return XmlConstants.RunHourAndDistanceComment;
                            }
                        }
                        return null;
                    },
                    () =>
                    {
                        if(Entity.TotalDistance != null && Entity.TotalDistance > 9999.99M )
                        {
                            return string.Format(ValidationConstants.NotValidMessage, "Distance");
                        }
                        return null;
                    },
                    () =>
                    {
                         // PpfId is compared with the key value of PortEventType.AtSeaEnd. For any
                         // other event type this closure returns null without looking at ToDate.
                         if (Entity.PpfId == PortEventType.AtSeaEnd.GetKeyValue())
                        {
                            if (Entity.ToDate == null)
                              return string.Format(ValidationConstants.MandatoryErrorMessage, "Event to date");
                            if (LastUpdatedEventDate != null && Entity.ToDate <= LastUpdatedEventDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                            if (Entity.ToDate < Entity.FromDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                            if (FromDateTime != null && Entity.ToDate > FromDateTime.Value.Date.AddYears(1)) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                            if (FromDateTime != null && Entity.ToDate > FaopOrMaxDate) return string.Format(ValidationConstants.NotValidMessage, "Event to date");
                        }
                        return null;
                    }
                });
            }
        }
        /// <summary>
        /// Accepts only a PortEventROBSummary. Any other object, including null, leaves ROBSummary
        /// unchanged.
        /// </summary>
        public override void UpdatePreviousDetails(object additionalDetails)
        {
            if (additionalDetails is PortEventROBSummary summary)
            {
                ROBSummary = summary;
            }
        }

        /// <summary>
        /// For each current row, the first earlier row with an equal PartName supplies
        /// PreviousHours, and then Total is recomputed. Nothing happens if either list is null. A
        /// row with no match still has its Total recomputed from its existing PreviousHours.
        /// </summary>
        public override void UpdatePrevRunHoursDetails(List<PortEngineRunningHours> prevRunHours)
        {
            var currentRunHours = GetEntityRunHoursList();
            if (currentRunHours != null && prevRunHours != null)
            {
                foreach (var runHour in currentRunHours)
                {
                    // The static Equals treats two null part names as equal, so such rows match
                    // each other.
                    var prev = prevRunHours.FirstOrDefault(obj => Equals(obj.PartName, runHour.PartName));
                    UpdateDaliyRunHours(runHour, prev);
                }
            }
        }

        /// <summary>
        /// PreviousHours takes the matched row's Total, then Total = Daily + PreviousHours, with
        /// nulls counted as 0. For example, Daily 10 and an earlier Total of 120 give PreviousHours
        /// 120 and Total 130.
        /// </summary>
        private void UpdateDaliyRunHours(PortEngineRunningHours current, PortEngineRunningHours prev)
        {
            if (current != null && prev != null)
            {
                current.PreviousHours = prev?.Total;
            }
            if (current != null)
            {
                current.Total = (current.Daily ?? 0) + (current.PreviousHours ?? 0);
            }
        }
        /// <summary>
        /// Returns the entity's own list, so changes made through it reach the entity. The list may
        /// be null when the entity holds none; a new empty list is returned only when Entity is
        /// null.
        /// </summary>
        public List<PortEngineRunningHours> GetEntityRunHoursList()
        {
            if (Entity != null)
                return Entity.EngineRunningHours;
            return new List<PortEngineRunningHours>();
        }

        /// <summary>
        /// Range checks for noon weather readings, one field per closure.
        /// </summary>
        private void InitErrorsListForWeather()
        {
            if(ValidationListBySection != null)
            {
                ValidationListBySection.Add("Weather At Noon",new List<Func<string>>
                {
                    ()=>
                    {
                        int min = -2; //Value should be >= -2 degC and <= 60 degC as SST
                        int max = 60;
                        // The bounds are inclusive: -2 and 60 pass, 61 fails.
                        if ((Entity.SeaTemp<min||Entity.SeaTemp>max))
                            return string.Format(ValidationConstants.NotValidMessage, "Sea temperature");
                        return null;
                    },
                    ()=>
                    {
                        // Only an upper limit applies, and a missing speed passes: 120 is
                        // accepted, anything above it fails.
                        int windSpeedLimit = 120;
                        if (Entity.Speed.HasValue && Entity.Speed.Value > windSpeedLimit)
                            return string.Format(ValidationConstants.NotValidMessage, "Wind Speed");
                        return null;
                    },
                    ()=>
                    {
                        // The bounds are inclusive: -30 and 90 pass, 91 fails.
                        int min = -30;
                        int max = 90;
                        if ((Entity.AirTemp<min||Entity.AirTemp>max))
                            return string.Format(ValidationConstants.NotValidMessage, "Air temperature");
                        return null;
                    },
                    ()=>
                    {
                        // The limits sit just under 801 and 1081: 800.999 and 1080.999 are
                        // accepted, while 800.998 and 1081 are not.
                        if ((Entity.AtmosphericPressure < 800.999M || Entity.AtmosphericPressure > 1080.999M))
                            return string.Format(ValidationConstants.NotValidMessage, "Atmospheric pressure");
                        return null;
                    }
                });
            }
            
        }

        /// <summary>
        /// Fore and aft drafts are mandatory and must lie between 0.001 and 99 inclusive. The mid
        /// draft uses the same range but may be empty. The mean draft is bounded by MaxVesselDraft
        /// instead of 99.
        /// </summary>
        private void InitErrorsListForVesselDraft()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Vessel Draft", new List<Func<string>>
                {
                    () =>
                    {
                        if (!Entity.ForwardDraft.HasValue)
                            return string.Format(ValidationConstants.MandatoryErrorMessage, "Fore draft");

                        else if (Entity.ForwardDraft.HasValue && (Entity.ForwardDraft.Value < 0.001m || Entity.ForwardDraft.Value > 99m))
                            return string.Format(ValidationConstants.NotValidMessage, "Fore draft");
                        return null;
                    },
                    () =>
                    {
                        if (!Entity.AftDraft.HasValue)
                            return string.Format(ValidationConstants.MandatoryErrorMessage, "Aft draft");
                        else if (Entity.AftDraft.HasValue && (Entity.AftDraft.Value < 0.001m || Entity.AftDraft.Value > 99m))
                            return string.Format(ValidationConstants.NotValidMessage, "Aft draft");
                        return null;
                    },
                    () =>
                    {
                        // Runs only when both MeanDraft and MaxVesselDraft have values. For
                        // example, with MaxVesselDraft 14.5, a mean draft of 14.5 passes and 14.6
                        // fails.
                        if ((Entity.MeanDraft.HasValue && MaxVesselDraft.HasValue && (Entity.MeanDraft < 0.001m || Entity.MeanDraft > (decimal?)MaxVesselDraft))) //Mean Draft should be always less than SWL/Scantling draft
                            return string.Format(ValidationConstants.NotValidMessage, "Mean draft");
                        return null;
                    },
                    () =>
                    {
                        if (Entity.MidDraft.HasValue && (Entity.MidDraft.Value < 0.001m || Entity.MidDraft.Value > 99m))
                            return string.Format(ValidationConstants.NotValidMessage, "Mid draft");
                        return null;
                    },
                });
            }
        }

        /// <summary>
        /// Requires at least one fuel in the breakdown with a Value above zero. An empty breakdown
        /// fails, while a null breakdown or a null Entity passes.
        /// </summary>
        private void InitErrorsListForFuelRob()
        {      
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Fuel ROB", new List<Func<string>>
                {
                    () =>
                    {
                        if (Entity != null && Entity.FuelRobBreakDown != null)
                            if (!Entity.FuelRobBreakDown.Any(x => x.Value > 0.000m ))
                            {
                                return "At least one Fuel Oil is mandatory.";
                            }
                        return null;
                    },
                });
            }
        }

        /// <summary>
        /// Builds one validator per VoyageEngineType value, all registered under Running Hours.
        /// Each validator fails if any run-hour row whose PartName contains that type's key value
        /// fails IsVoyageRunningHourValid, and its message uses the type's description.
        /// </summary>
        private void InitErrorsListForRunningHours()
        {           
            if (ValidationListBySection != null)
            {
                List<Func<string>> validations = new List<Func<string>>();
                // Each closure captures the loop variable. Since C# 5 every foreach iteration has
                // its own variable, so each validator keeps its own engine type.
                foreach (var runHourPart in Enum.GetValues(typeof(VoyageEngineType)).Cast<VoyageEngineType>().ToList())
                {
                    validations.Add(() =>
                    {
                        if (Entity.EngineRunningHours!=null && Entity.EngineRunningHours.Where(obj => obj.PartName.Contains(runHourPart.GetKeyValue())).Any(obj => !IsVoyageRunningHourValid(obj)))
                        {
                            return string.Format("{0} Running hours is not valid.", runHourPart.GetDescription());
                        }
                        return null;
                    });
                }
                ValidationListBySection.Add("Running Hours", validations);
            }
        }
        private void InitErrorsListForComments()
        {
        }
        #region private method
        /// <summary>
        /// A row is invalid if Total fell below PreviousHours (both present) or if Total exceeds
        /// PreviousHours plus 26, with a missing PreviousHours counted as 0. For example,
        /// PreviousHours 100 allows a Total from 100 to 126, and 127 fails. A null Total passes
        /// both tests because lifted comparisons with null are false.
        /// </summary>
        private bool IsVoyageRunningHourValid(PortEngineRunningHours runningHours)
        {
            if (
                runningHours.Total < runningHours.PreviousHours
                && (runningHours.Total != null && runningHours.PreviousHours != null))
            {
                return false;
            }
            if (runningHours.Total > (runningHours.PreviousHours ?? 0) + 26)
            {
                return false;
            }
            return true;
        }

        private bool IsVoyageRunningHourHasValue(PortEngineRunningHours runningHours)
        {
           if(runningHours != null)
                return (runningHours.Daily ?? 0)!=0;
           return true;
        }

        #endregion
        #endregion protected methods

        public PortEventDetails GetEntityClone()
        {
            var currentEntity = new PortEventDetails();
            currentEntity = Entity;
            currentEntity.EngineRunningHours = GetEntityClone(Entity.EngineRunningHours);
            currentEntity.EventDetails = Entity.EventDetails;
            return currentEntity;
        }

        /// <summary>
        /// Returns copied rows, or a new empty list when the input is null.
        /// </summary>
        private List<PortEngineRunningHours> GetEntityClone(List<PortEngineRunningHours> voyageRunningHourList)
        {
            return voyageRunningHourList != null ? voyageRunningHourList.Select(obj => GetEntityClone(obj)).ToList() : new List<PortEngineRunningHours>();
        }

        /// <summary>
        /// Field-by-field copy of a run-hour row. Only the listed properties are carried over, and
        /// a null row throws on the first property read.
        /// </summary>
        private PortEngineRunningHours GetEntityClone(PortEngineRunningHours runningHour)
        {
            return new PortEngineRunningHours
            {
                PrhId = runningHour.PrhId,
                PartName = runningHour.PartName,
                PreviousHours = runningHour.PreviousHours,
                Daily = runningHour.Daily,
                Total = runningHour.Total,
                PowerOutput = runningHour.PowerOutput,
                PsfId = runningHour.PsfId,
                VesselId = runningHour.VesselId,
                PosId = runningHour.PosId,
                SortIndex = runningHour.SortIndex
            };
        }

        #region Destructor
        /// <summary>
        /// Cleans up and releases each fresh-water and fuel ROB child that is set, then runs the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_fwDom != null)
            {
                _fwDom.Cleanup();
                _fwDom = null;
            }
            if (_fwTech != null)
            {
                _fwTech.Cleanup();
                _fwTech = null;
            }
            if (_fuelDo != null)
            {
                _fuelDo.Cleanup();
                _fuelDo = null;
            }
            if (_fuelFo != null)
            {
                _fuelFo.Cleanup();
                _fuelFo = null;
            }
            if (_fuelGo != null)
            {
                _fuelGo.Cleanup();
                _fuelGo = null;
            }
            if (_fuelLng != null)
            {
                _fuelLng.Cleanup();
                _fuelLng = null;
            }
            if (_fuelLsfo != null)
            {
                _fuelLsfo.Cleanup();
                _fuelLsfo = null;
            }
            base.Cleanup();
        }
        #endregion Destructor

    }
}
