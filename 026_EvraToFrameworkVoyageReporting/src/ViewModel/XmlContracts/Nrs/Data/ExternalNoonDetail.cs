/*
 * Validates one externally supplied noon report, held by the base class as Entity, by registering
 * named sections of rules in ValidationListBySection. Each rule is a Func<string> that returns
 * null when its check passes and a user-facing message when it fails. The rules read Entity and
 * this class's limit properties only when they run, so PreviousSeaPassageDetails, the event-date
 * bounds and the other limits should be set first, through UpdatePreviousDetails and the public
 * setters. Fresh water, lube oil and waste checks are delegated to ExternalROBDetails helpers fed
 * with getter lambdas. UpdatePrevRunHoursDetails recomputes running-hour totals from the previous
 * report, GetEntityClone builds a field-by-field copy of the report sections, and Cleanup releases
 * the helpers.
 */
#region [Using List]

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

#endregion [Using List]

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// Noon-report validation model over a NoonReportDetails entity, with VoyageRunningHour as the
    /// base's running-hour type. It holds the limits taken from the previous report, builds every
    /// validation section in InitErrorsListBySection, and can produce a detached copy of the entity
    /// for editing or comparison.
    /// </summary>
    public class ExternalNoonDetail : BaseErrorDetailsForNrs<NoonReportDetails, VoyageRunningHour>
    {
        #region [Variable Declaration]

        /// <summary>
        /// Fresh-water helpers, created in InitErrorsListForFreshWater. They are kept as fields
        /// because the "at least one Fresh Water" rule reads their ProductionQty and ConsumptionQty
        /// after construction, and because Cleanup releases them.
        /// </summary>
        private ExternalROBDetails _fwDom;
        private ExternalROBDetails _fwTech;
        private ExternalROBDetails _luboilClo;
        private ExternalROBDetails _luboilAux;
        /// <summary>
        /// Lube-oil helpers, one per oil kind, created each time InitErrorsListForLubeOil runs.
        /// Their getter lambdas read Entity and PreviousSeaPassageDetails when invoked, not when
        /// the helper is created.
        /// </summary>
        private ExternalROBDetails _luboilCrankCase;
        private ExternalROBDetails _luboilGeneral;
        /// <summary>
        /// Waste helpers for sludge, bilge, slops and sewage, created in InitErrorsListForWasteRob.
        /// Each one receives a derived-quantity lambda that is computed from the previous ROB, this
        /// report's production and this report's ROB.
        /// </summary>
        private ExternalROBDetails _wasteSludge;
        private ExternalROBDetails _wasteBilge;
        private ExternalROBDetails _wasteSlops;
        private ExternalROBDetails _wasteSewage;
        /// <summary>
        /// Fuel helpers, one per fuel grade, assigned in InitErrorsListForFuelRob. Cleanup checks
        /// each of them for null before releasing it, so leaving any of them unset is harmless
        /// there.
        /// </summary>
        private ExternalFuelRobDetails _fuelFo;
        private ExternalFuelRobDetails _fuelLsfo;
        private ExternalFuelRobDetails _fuelDo;
        private ExternalFuelRobDetails _fuelGo;
        private ExternalFuelRobDetails _fuelLng;
        private ExternalFuelRobDetails _fuelLngCargo;
        /// <summary>
        /// Steaming-time value that marks no time under way. The distance and speed-over-ground
        /// rules compare SteamTime against this exact string with ordinal equality. When the two
        /// match, the positive-range checks are skipped and any nonzero value is rejected instead.
        /// A differently formatted zero, such as "0:00", is not treated as zero time.
        /// </summary>
        public const string DEFAULT_TIME_STRING = "00:00";

        #endregion [Variable Declaration]

        #region [Public Properties]

        /// <summary>
        /// Context from the previous report: capacities, previous ROBs, limits and the previous
        /// report date. UpdatePreviousDetails assigns it. The ROB getter lambdas dereference it
        /// without a null check, while the navigation and synopsis rules test it for null first.
        /// </summary>
        public PreviousSeaPassageDetails PreviousSeaPassageDetails { get; set; }

        /// <summary>
        /// Lower bound for the event date of an Arrival activity. A null value turns that bound
        /// off.
        /// </summary>
        public DateTime? EventDateForValidation { get; set; }

        /// <summary>
        /// Lower bound used when the date line is crossed, and for the RENTEVIA and fuel
        /// change-over dates. Several upper-bound checks also run only when this value is non-null.
        /// </summary>
        public DateTime? EventDateForValidationIDL { get; set; }
        /// <summary>
        /// Upper bound paired with EventDateForValidationIDL. Because C# lifted comparisons with
        /// null return false, a null value here lets every "later than" check against it pass.
        /// </summary>
        public DateTime? EndEventDateForValidationIDL { get; set; }

        /// <summary>
        /// Upper bound for the event date of an Arrival activity. A null value turns that bound
        /// off.
        /// </summary>
        public DateTime? ActualNoonDate { get; set; }

        /// <summary>
        /// Upper limit for the mean draft. UpdatePreviousDetails copies it from
        /// PreviousSeaPassageDetails.VesMinDrft. The mean-draft rule is skipped while this is null.
        /// </summary>
        public float? MaxVesselDraft { get; set; }

        /// <summary>
        /// Upper limit for main engine power output. UpdatePreviousDetails copies it from the
        /// previous report's MCR. When it is null, only the zero check on PowerOutputMe applies.
        /// </summary>
        public decimal? VesselMainEngineMCR { get; set; }

        /// <summary>
        /// Upper limit for MainEngineLoad, copied from the previous report's ElectricalLoad. A
        /// lifted comparison against null is false, so a null limit accepts any non-negative load.
        /// </summary>
        public decimal? MaxElectricalLoad { get; set; }

        public float? MainEngineMCR { get; set; }

        /// <summary>
        /// Copied from the previous details by UpdatePreviousDetails.
        /// </summary>
        public float? VesPropellerPitch { get; set; }

        /// <summary>
        /// Sum of the six main-engine fuel quantities (FO, LSFO, DO, GO, LNG and LNG cargo), with
        /// each null counted as zero. The two LNG values are cast to float before they are added.
        /// For example, FoMainEngine 10, DoMainEngine 2.5 and all others null gives 12.5. Entity
        /// and Entity.FuelRob are dereferenced directly, so both must be present.
        /// </summary>
        public float TotalMEConsumption
        {
            get
            {
                return Entity.FuelRob.FoMainEngine.GetValueOrDefault() + Entity.FuelRob.LsfoMainEngine.GetValueOrDefault() +
                       Entity.FuelRob.DoMainEngine.GetValueOrDefault() + Entity.FuelRob.GoMainEngine.GetValueOrDefault() +
                       (float)Entity.FuelRob.LngMainEngine.GetValueOrDefault() + (float)Entity.FuelRob.LngCargoMainEngine.GetValueOrDefault();
            }
        }
        /// <summary>
        /// True only when the navigation section exists and IdldoMecp equals exactly 1. A null
        /// Entity, a null navigation section or any other value (including null) gives false, and
        /// the date-line checks in the Navigation section are then skipped.
        /// </summary>
        public bool IsCrossedIDL
        {
            get
            {
                return Entity != null && Entity.NoonReportNvaigation != null && Entity.NoonReportNvaigation.IdldoMecp == 1;
            }
        }

        /// <summary>
        /// True when the navigation activity id equals the key EnumsHelper returns for
        /// SeaPassageActivityType.Noon. It decides whether the ETA and distance-to-go rules apply.
        /// </summary>
        public bool IsNoon
        {
            get
            {
                return Entity != null && Entity.NoonReportNvaigation != null && Entity.NoonReportNvaigation.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon);
            }
        }

        /// <summary>
        /// True only when CounterRollover has the value 1. Only Entity is null-checked; the
        /// slip-and-power section is dereferenced directly, so that section must exist when the
        /// property is read.
        /// </summary>
        public bool IsCounterRollover
        {
            get
            {
                return Entity != null && Entity.NoonReportSlipAndPowerOutput.CounterRollover.HasValue && Entity.NoonReportSlipAndPowerOutput.CounterRollover.Value == 1;
            }
        }

        /// <summary>
        /// Gates every rule in the Slips section. It is true when Entity is present and VesCountFit
        /// differs from zero. As in IsCounterRollover, the slip-and-power section is dereferenced
        /// without a null check.
        /// </summary>
        public bool IsVesCountFitNotZero
        {
            get
            {
                return Entity != null && Entity.NoonReportSlipAndPowerOutput.VesCountFit != 0;
            }
        }

        #endregion [Public Properties]

        #region [Constructors]

        /// <summary>
        /// Passes the entity and navigation context on to the base. This constructor sets nothing
        /// else; the ROB helpers and rule lists are created later, inside InitErrorsListBySection.
        /// </summary>
        public ExternalNoonDetail(NoonReportDetails entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion [Constructors]

        #region [Validations]

        /// <summary>
        /// Registers the sections in a fixed order: navigation, weather, breaks, draft, power,
        /// slips, fresh water, lube oil, waste, fuel list, running hours, comments, synopsis. Every
        /// registration uses a literal section name, and each helper returns without adding
        /// anything when ValidationListBySection is null.
        /// </summary>
        protected override void InitErrorsListBySection()
        {
            InitErrorsListForNavigation();
            InitErrorsListForWeather();
            InitErrorsListForBreakInPassage();
            InitErrorsListForVesselDraft();
            InitErrorsListForTotalPowerOutput();
            InitErrorsListForSlip();
            InitErrorsListForFreshWater();
            InitErrorsListForLubeOil();
            InitErrorsListForWasteRob();
            InitErrorsListForFuelRobList();
            InitErrorsListForRunningHours();
            InitErrorsListForComments();
            InitErrorsListForNoonSynopsis();
        }

        /// <summary>
        /// Accepts an untyped object and casts it with as. A value that is not a
        /// PreviousSeaPassageDetails yields null and stores null in PreviousSeaPassageDetails. The
        /// limit properties are only overwritten when details are present, so after a null they
        /// keep whatever values they held before.
        /// </summary>
        public override void UpdatePreviousDetails(object additionalDetails)
        {
            PreviousSeaPassageDetails = (additionalDetails as PreviousSeaPassageDetails);
            if (PreviousSeaPassageDetails != null)
            {
                VesselMainEngineMCR = PreviousSeaPassageDetails.MCR;
                MaxElectricalLoad = PreviousSeaPassageDetails.ElectricalLoad;
                // Converts VesMinDrft to float only when it has a value, so a missing minimum
                // draft leaves MaxVesselDraft null and turns off the mean-draft rule.
                MaxVesselDraft = PreviousSeaPassageDetails.VesMinDrft == null ? (float?)null : (float)PreviousSeaPassageDetails.VesMinDrft;
                VesPropellerPitch = PreviousSeaPassageDetails.VesPropellerPitch;
            }
        }

        /// <summary>
        /// Pairs each current running hour with the first previous entry whose PartName is equal.
        /// The comparison uses object.Equals, so two null names also match. A part with no match
        /// keeps its existing Previous value but still gets Total recomputed. Nothing happens when
        /// either list is null.
        /// </summary>
        public override void UpdatePrevRunHoursDetails(List<VoyageRunningHour> prevRunHours)
        {
            // The entity's own list is returned, so the updates below change the report in place.
            var runHours = GetEntityRunHoursList();
            if (runHours != null && prevRunHours != null)
            {
                foreach (var run in runHours)
                {
                    // Linear search per part, so the cost is current count times previous count.
                    // With duplicate part names in the previous list, the first one wins.
                    var prev = prevRunHours.FirstOrDefault(obj => Equals(obj.PartName, run.PartName));
                    UpdateDaliyRunHours(run, prev);
                }
            }
        }

        #endregion [Validations]
        #region [Previous Stuff]

        /// <summary>
        /// Copies the previous report's Total into current.Previous when a match exists, then sets
        /// Total to Daily plus Previous, counting nulls as zero. Example: Daily 6.5 and a previous
        /// Total of 120 give Previous 120 and Total 126.5. Without a match, Previous is left as it
        /// was, and Total is Daily plus that old Previous.
        /// </summary>
        private void UpdateDaliyRunHours(VoyageRunningHour current, VoyageRunningHour prev)
        {
            if (current != null && prev != null)
            {
                current.Previous = prev == null ? (decimal?)null : prev.Total;
            }
            if (current != null)
            {
                // Total is recalculated on every call rather than accumulated, so calling this
                // more than once does not add Daily twice.
                current.Total = current.Daily.GetValueOrDefault() + current.Previous.GetValueOrDefault();
            }
        }

        #endregion [Previous Stuff]

        #region [Get Entity Methods]
        
        /// <summary>
        /// Returns the entity's live running-hour list, which can itself be null. Only when Entity
        /// is null does it return a new empty list, and additions to that list are not stored
        /// anywhere.
        /// </summary>
        public List<VoyageRunningHour> GetEntityRunHoursList()
        {
            return Entity != null ? Entity.VoyageRunningHourList : new List<VoyageRunningHour>();
        }

        #endregion [Get Entity Methods]

        #region [Initialize Validations For Slections]

        /// <summary>
        /// Navigation rules. Each lambda returns its first failing message or null, and each one
        /// dereferences Entity.NoonReportNvaigation without a null check. Messages are plain
        /// English strings shown to the user.
        /// </summary>
        private void InitErrorsListForNavigation()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Navigation", new List<Func<string>>
                {
                    () =>
                        { // Event date must not be empty.
                            // Despite its name, the flag is true only for the Arrival activity
                            // key. Every other activity, Noon included, takes the "not later than
                            // today" branch below instead of the previous-report and
                            // ActualNoonDate bounds.
                            bool isConsumptionOrHarbourActivity = Entity.NoonReportNvaigation.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival);
                            // An Arrival report must carry an event date. The checks after this
                            // one compare against Date and would otherwise pass silently, because
                            // lifted comparisons with null are false.
                            if (isConsumptionOrHarbourActivity && Entity.NoonReportNvaigation.Date == null)
                            {   return "Event date is mandatory."; }
                            //// Event date must be between the previous report's date and current reporting date.
                            if (isConsumptionOrHarbourActivity && EventDateForValidation != null && Entity.NoonReportNvaigation.Date < EventDateForValidation)
                            { return "Event date is not valid."; }
                            // Arrival date must not be later than ActualNoonDate. Example: an
                            // event at 12:30 with ActualNoonDate at 12:00 on the same day fails,
                            // while exactly 12:00 passes.
                            if (isConsumptionOrHarbourActivity && Entity.NoonReportNvaigation.Date != null && ActualNoonDate != null && (((DateTime)Entity.NoonReportNvaigation.Date) > ActualNoonDate))
                            { return "Event date is not valid."; }
                            //// Event date must not be greater than todays date.
                            if (!isConsumptionOrHarbourActivity && Entity.NoonReportNvaigation.Date != null && ((DateTime)Entity.NoonReportNvaigation.Date).Date > DateTime.Now.Date)
                            { return "Event date is not valid."; }

                            // Date-line checks run after the activity checks, so an Arrival report
                            // that also crosses the date line must satisfy both sets of bounds.
                            if (IsCrossedIDL && Entity.NoonReportNvaigation.Date == null)
                            { return "Event date is mandatory."; }
                            if (IsCrossedIDL && EventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date < EventDateForValidationIDL)
                            { return "Event date is not valid."; }
                            // The upper bound only runs when EventDateForValidationIDL is set. A
                            // null EndEventDateForValidationIDL makes the comparison false, so the
                            // check passes.
                            if (IsCrossedIDL && EventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date > EndEventDateForValidationIDL)
                            { return "Event date is not valid."; }
                            return null;
                        },
                    () =>
                        {   //Event ETA date must not be empty.
                            // ETA is required only on Noon reports. Arrival and other activities
                            // skip both ETA rules.
                            if (IsNoon && Entity.NoonReportNvaigation.EtaDate == null)
                            { return "Event ETA date is mandatory."; }

                            //Event ETA date must be greater than event date.
                            if (IsNoon && Entity.NoonReportNvaigation.EtaDate != null && (((DateTime)Entity.NoonReportNvaigation.EtaDate) <= Entity.NoonReportNvaigation.Date))
                            { return "Event ETA date is not valid."; }

                            return null;
                        },
                    () =>
                        {
                            // Degrees, minutes and the hemisphere letter are all required. A
                            // whitespace-only hemisphere counts as missing.
                            if (Entity.NoonReportNvaigation.SpaNewLat1 == null || Entity.NoonReportNvaigation.SpaNewLat2 == null || String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.Lat3))
                            {
                                return "Latitude is mandatory.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Degrees must be 0 to 90 and minutes 0 to 59.99. The hemisphere must
                            // be exactly "N" or "S", compared case-sensitively, so "n" fails. A
                            // blank hemisphere is reported here as invalid too, so it produces
                            // both the mandatory and the invalid message.
                            if ((Entity.NoonReportNvaigation.SpaNewLat1 != null && (Entity.NoonReportNvaigation.SpaNewLat1 < 0 || Entity.NoonReportNvaigation.SpaNewLat1 > 90))
                                || (Entity.NoonReportNvaigation.SpaNewLat2 != null && (Entity.NoonReportNvaigation.SpaNewLat2 < 0 || Entity.NoonReportNvaigation.SpaNewLat2 > 59.99M))
                                || (String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.Lat3) || (!Entity.NoonReportNvaigation.Lat3.Equals("N") && !Entity.NoonReportNvaigation.Lat3.Equals("S"))))
                            {
                                return "Latitude is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Same three-part rule as latitude, applied to the longitude degrees,
                            // minutes and E/W letter.
                            if (Entity.NoonReportNvaigation.SpaNewLong1 == null || Entity.NoonReportNvaigation.SpaNewLong2 == null || String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.Long3))
                            {
                                return "Longitude is mandatory.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Degrees must be 0 to 180 and minutes 0 to 59.99. The hemisphere must
                            // be exactly "E" or "W", case-sensitive. Example: 181 degrees, or a
                            // hemisphere of "e", gives "Longitude is not valid."
                            if ((Entity.NoonReportNvaigation.SpaNewLong1 != null && (Entity.NoonReportNvaigation.SpaNewLong1 < 0 || Entity.NoonReportNvaigation.SpaNewLong1 > 180))
                                || (Entity.NoonReportNvaigation.SpaNewLong2 != null && (Entity.NoonReportNvaigation.SpaNewLong2 < 0 || Entity.NoonReportNvaigation.SpaNewLong2 > 59.99M))
                                || (String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.Long3) || (!Entity.NoonReportNvaigation.Long3.Equals("E") && !Entity.NoonReportNvaigation.Long3.Equals("W"))))
                            {
                                return "Longitude is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // DisToGr is a nullable float that must be entered even when the ship
                            // did not steam. With zero steaming time the value is expected to be
                            // exactly 0.
                            if (Entity.NoonReportNvaigation.DisToGr == null)
                            {
                                return "Distance on passage is mandatory.";
                            }
                            // With steaming time recorded, the distance must lie between 0.01 and
                            // 600 inclusive. Example: 0.005 with SteamTime "05:30" fails, and 0
                            // with "00:00" skips this check and passes.
                            if ((Entity.NoonReportNvaigation.DisToGr < 0.01f || Entity.NoonReportNvaigation.DisToGr > 600) && (Entity.NoonReportNvaigation.SteamTime != DEFAULT_TIME_STRING))
                            {
                                return "Distance on passage is not valid.";
                            }

                            // With steaming time "00:00", any nonzero distance fails. Example: 12
                            // with "00:00" fails. A null DisToGr never reaches here because the
                            // mandatory check returns first.
                            if (Entity.NoonReportNvaigation.DisToGr != 0 && Entity.NoonReportNvaigation.SteamTime == DEFAULT_TIME_STRING)
                            {
                                return "Distance on passage is not valid.";
                            }

                            return null;
                        },
                    () =>
                        {
                            // Course is required and must be 0 to 360 inclusive. The null test
                            // inside the range check is redundant after the mandatory return but
                            // keeps the lifted comparisons explicit.
                            if (Entity.NoonReportNvaigation.Course == null)
                            {
                                return "Course is mandatory.";
                            }
                            if (Entity.NoonReportNvaigation.Course != null && (Entity.NoonReportNvaigation.Course < 0 || Entity.NoonReportNvaigation.Course > 360))
                            {
                                return "Course is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Distance by engine has only an upper limit of 600. There is no lower
                            // bound and no steaming-time condition, unlike the distance on
                            // passage.
                            if (Entity.NoonReportNvaigation.DistLog == null)
                            {
                                return "Distance By Engine is mandatory.";
                            }
                            if (Entity.NoonReportNvaigation.DistLog != null && Entity.NoonReportNvaigation.DistLog > 600)
                            {
                                return "Distance By Engine is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Speed over ground follows the same pattern as the distance on
                            // passage. With steaming time recorded it must be 0.01 to 60 knots.
                            // With "00:00" it must be exactly 0. Example: 0 with "04:00" fails the
                            // range, and 3.2 with "00:00" fails the zero rule.
                            int speedForSteam = 60;
                            if (Entity.NoonReportNvaigation.SpeedOverGround == null)
                            {
                                return "Speed Over Ground is mandatory.";
                            }
                            if ((Entity.NoonReportNvaigation.SpeedOverGround != null && (Entity.NoonReportNvaigation.SpeedOverGround > speedForSteam || Entity.NoonReportNvaigation.SpeedOverGround < 0.01M))
                                    && (Entity.NoonReportNvaigation.SteamTime != DEFAULT_TIME_STRING))
                            {
                                return "Speed Over Ground is not valid.";
                            }
                            if ((Entity.NoonReportNvaigation.SpeedOverGround != null && Entity.NoonReportNvaigation.SpeedOverGround != 0)
                                    && (Entity.NoonReportNvaigation.SteamTime == DEFAULT_TIME_STRING))
                            {
                                return "Speed Over Ground is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // Average speed is optional. Only a value above 60 fails, and null or
                            // negative values pass.
                            if (Entity.NoonReportNvaigation.Speed != null && Entity.NoonReportNvaigation.Speed > 60)
                            {
                                return "Average Speed is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // A distance to go of exactly 0 is rejected only on Noon reports. A
                            // null value, or any other activity, passes.
                            if (Entity.NoonReportNvaigation.DistGo != null && Entity.NoonReportNvaigation.DistGo == 0 && IsNoon)
                            {
                                return "Dist. to go is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // The RENTEVIA entry date must not be later than the exit date; a
                            // missing exit date makes that comparison false. It must also lie
                            // within the two event-date bounds. The lower bound is applied only
                            // when EventDateForValidationIDL, PreviousSeaPassageDetails and its
                            // SpaDate are all present, and the upper bound only when
                            // EndEventDateForValidationIDL and the event date are both set.
                            if (Entity.NoonReportNvaigation.RenteviaEntryDate != null)
                            {
                                if (Entity.NoonReportNvaigation.RenteviaEntryDate > Entity.NoonReportNvaigation.RenteviaExitDate)
                                {
                                    return "RENTEVIA entry date is not valid.";
                                }
                                if (EventDateForValidationIDL != null && PreviousSeaPassageDetails != null && PreviousSeaPassageDetails.SpaDate != null && Entity.NoonReportNvaigation.RenteviaEntryDate < EventDateForValidationIDL)
                                {
                                    return "RENTEVIA entry date is not valid.";
                                }
                                if (EndEventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date != null && Entity.NoonReportNvaigation.RenteviaEntryDate > EndEventDateForValidationIDL)
                                {
                                    return "RENTEVIA entry date is not valid.";
                                }
                            }
                            return null;
                        },
                    () =>
                        {
                            // The exit date gets the same two bounds as the entry date. The
                            // ordering against the entry date is checked only in the entry-date
                            // rule.
                            if (Entity.NoonReportNvaigation.RenteviaExitDate != null)
                            {
                                if(EventDateForValidationIDL != null && PreviousSeaPassageDetails != null && PreviousSeaPassageDetails.SpaDate != null && Entity.NoonReportNvaigation.RenteviaExitDate < EventDateForValidationIDL)
                                {
                                    return "RENTEVIA exit date is not valid.";
                                }
                                if(EndEventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date != null && Entity.NoonReportNvaigation.RenteviaExitDate > EndEventDateForValidationIDL)
                                {
                                    return "RENTEVIA exit date is not valid.";
                                }
                            }
                            return null;
                        },
                    () =>
                        {
                            // The fuel change-over end date is held to the same window as the
                            // RENTEVIA dates, with the same preconditions on each bound.
                            if (Entity.NoonReportNvaigation.SpaFuelChangeOverEndDateTime != null)
                            {
                                if(EventDateForValidationIDL != null && PreviousSeaPassageDetails != null && PreviousSeaPassageDetails.SpaDate != null && Entity.NoonReportNvaigation.SpaFuelChangeOverEndDateTime < EventDateForValidationIDL)
                                {
                                    return "Fuel change over end date is not valid.";
                                }
                                if(EndEventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date != null && Entity.NoonReportNvaigation.SpaFuelChangeOverEndDateTime > EndEventDateForValidationIDL)
                                {
                                    return "Fuel change over end date is not valid.";
                                }
                            }
                            return null;
                        },
                    () =>
                        {
                            // The start date must not be later than the end date, and a missing
                            // end date passes that check. It must also fall inside the event-date
                            // window under the same preconditions as the end date.
                            if (Entity.NoonReportNvaigation.SpaFuelChangeOverStartDateTime != null)
                            {
                                if (Entity.NoonReportNvaigation.SpaFuelChangeOverStartDateTime > Entity.NoonReportNvaigation.SpaFuelChangeOverEndDateTime)
                                {
                                    return "Fuel change over start date is not valid.";
                                }
                                if(EventDateForValidationIDL != null && PreviousSeaPassageDetails != null && PreviousSeaPassageDetails.SpaDate != null && Entity.NoonReportNvaigation.SpaFuelChangeOverStartDateTime < EventDateForValidationIDL)
                                {
                                    return "Fuel change over start date is not valid.";
                                }
                                if(EndEventDateForValidationIDL != null && Entity.NoonReportNvaigation.Date != null && Entity.NoonReportNvaigation.SpaFuelChangeOverStartDateTime > EndEventDateForValidationIDL)
                                {
                                    return "Fuel change over start date is not valid.";
                                }

                            }
                            return null;
                        },
                    () =>
                        {
                            // A comment longer than 250 characters fails, counted with
                            // string.Length, which counts UTF-16 code units. A blank or null
                            // comment passes.
                            if (!String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.SpaComment) && Entity.NoonReportNvaigation.SpaComment.Length > 250)
                            {
                                return "Comment length cannot be greater than 250.";
                            }
                            return null;
                        },
                    () =>
                        {
                            // The route-changed answer is nullable. Only an unanswered question
                            // fails; an explicit false is accepted.
                            if (!Entity.NoonReportNvaigation.SpaRouteChanged.HasValue)
                            {
                                return "Planned route confirmation is mandatory.";
                            }
                            return null;
                        },
                    () =>
                    {
                        // When the route is marked as changed, a reason key must be chosen. The
                        // formatted message reads "Reason cannot be blank".
                        return (Entity.NoonReportNvaigation.SpaRouteChanged.HasValue && Entity.NoonReportNvaigation.SpaRouteChanged.Value && String.IsNullOrWhiteSpace(Entity.NoonReportNvaigation.PlkIdRouteChangeReason))
                                ? (string.Format("{0} cannot be blank", "Reason"))
                                : null;
                    }
                });
                
            }
        }

        /// <summary>
        /// Weather-at-noon rules. Text fields fail when null, empty or whitespace. Numeric fields
        /// are checked first for presence and then against an inclusive range.
        /// Entity.NoonReportWeather is dereferenced without a null check.
        /// </summary>
        private void InitErrorsListForWeather()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Weather At Noon", new List<Func<string>>
                {
                    () =>
                    {   // Validation for mandatory swell direction.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.SwellDir))
                        {
                            return "Swell Direction is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory swell heigh.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.SwellHeig))
                        {
                            return "Swell Height is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory swell length.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.SwellLen))
                        {
                            return "Swell Length is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory sea temperature.
                        // Sea temperature range, in the units the form uses: values below -2 or
                        // above 60 fail, and both ends are accepted.
                        int lowTemperatureLimit = -2, highTemperatureLimit = 60;
                        if (Entity.NoonReportWeather.SpaSeaTemp == null)
                        {
                            return "Sea temperature is mandatory.";
                        }
                        if (Entity.NoonReportWeather.SpaSeaTemp != null && (Entity.NoonReportWeather.SpaSeaTemp < lowTemperatureLimit || Entity.NoonReportWeather.SpaSeaTemp > highTemperatureLimit))
                        {
                            return "Sea temperature is not valid.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory wind direction.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.WindDir))
                        {
                            return "Wind Direction is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory wind speed.
                        // Wind speed is required and has only an upper limit of 120.
                        if (Entity.NoonReportWeather.WindSpeed == null)
                        {
                            return "Wind Speed is mandatory.";
                        }
                        if (Entity.NoonReportWeather.WindSpeed != null && Entity.NoonReportWeather.WindSpeed > 120)
                        {
                            return "Wind Speed is not valid.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory Waves.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.WaveDir))
                        {
                            return "Waves is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory current Waves.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.SpaCurrent))
                        {
                            return "Current Waves is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory air temperature.
                        // Air temperature must lie between -30 and 90 inclusive.
                        int lowTemperatureLimit = -30, highTemperatureLimit = 90;
                        if (Entity.NoonReportWeather.SpaAirTemp == null)
                        {
                            return "Air temperature is mandatory.";
                        }
                        if (Entity.NoonReportWeather.SpaAirTemp != null && (Entity.NoonReportWeather.SpaAirTemp < lowTemperatureLimit || Entity.NoonReportWeather.SpaAirTemp > highTemperatureLimit))
                        {
                            return "Air temperature is not valid.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory atmospheric pressure.
                        // Despite the variable names, these are pressure limits. Readings from
                        // 800.999 to 1080.999 inclusive pass. Example: 800.5 fails, and 1013.25
                        // passes.
                        decimal lowTemperatureLimit = (decimal)800.999, highTemperatureLimit = (decimal)1080.999;
                        if (Entity.NoonReportWeather.SpaBarPressure == null)
                        {
                            return "Atmospheric pressure is mandatory.";
                        }
                        if (Entity.NoonReportWeather.SpaBarPressure != null && (Entity.NoonReportWeather.SpaBarPressure < lowTemperatureLimit || Entity.NoonReportWeather.SpaBarPressure > highTemperatureLimit))
                        {
                            return "Atmospheric pressure is not valid.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for mandatory pitch and roll value.
                        if (string.IsNullOrWhiteSpace(Entity.NoonReportWeather.SpaPitchRoll))
                        {
                            return "Pitch and roll is mandatory.";
                        }
                        return null;
                    },
                    () =>
                    {   // Validation for the bad weather distance.
                        // Bad-weather distance may not exceed the distance on passage. Example:
                        // 120 against a passage distance of 100 fails. If either value is null,
                        // the lifted comparison is false and the rule passes.
                        if ((float?)Entity.NoonReportWeather.SpaBadWeatherDist > Entity.NoonReportNvaigation.DisToGr)
                        {
                            return "Bad weather distance is not valid.";
                        }
                        return null;
                    }
                });
            }
        }

        /// <summary>
        /// Break-in-passage section, built as a single rule that defers to each break's own
        /// view-model validation.
        /// </summary>
        private void InitErrorsListForBreakInPassage()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Break In Passage", new List<Func<string>>
                {
                    () =>
                        {   // Validation for break times.
                            bool isValid = true;
                            if (Entity != null && Entity.SeaPassageBreaks != null)
                            {
                                // Each stored break is wrapped in a new SeaPassageBreakViewModel
                                // on every evaluation, so the result reflects the entity's current
                                // values rather than any earlier wrapper.
                                var seapassages = new SpecialisedObservableCollection<SeaPassageBreakViewModel>(NavigationContext, Entity.SeaPassageBreaks.Select(x => new SeaPassageBreakViewModel(x, NavigationContext)));
                                foreach (var seapassage in seapassages.Where(obj => !obj.IsDeleted.GetValueOrDefault()))
                                {
                                    // Validate() is called before the && so that every non-deleted
                                    // break is validated, even after one has already failed.
                                    // Swapping the operands would short-circuit and skip the
                                    // remaining breaks.
                                    isValid = seapassage.Validate() && isValid;
                                }
                            }
                            // One generic message covers any number of failing breaks. A null
                            // break list, or a list with only deleted breaks, passes.
                            return isValid ? null : "Break In Passage details not valid";
                        }
                });
            }
        }

        /// <summary>
        /// Vessel draft rules. Fore and aft drafts are required, while the mean and mid drafts are
        /// optional.
        /// </summary>
        private void InitErrorsListForVesselDraft()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Vessel Draft", new List<Func<string>>
                {
                    () =>
                        {   // Vessel draft validation for fore draft cannot be null.
                            if (Entity.NoonReportVesselDraft.SpaDrftFwdD == null)
                            {
                                return "Fore draft is mandatory.";
                            }
                            // Fore draft must be 0.001 to 99 inclusive, so a value of 0 fails.
                            if (Entity.NoonReportVesselDraft.SpaDrftFwdD != null && (Entity.NoonReportVesselDraft.SpaDrftFwdD < 0.001f || Entity.NoonReportVesselDraft.SpaDrftFwdD > 99))
                            {
                                return "Fore draft is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Vessel draft validation for aft draft cannot be null.
                            if (Entity.NoonReportVesselDraft.SpaDrftAftD == null)
                            {
                                return "Aft draft is mandatory.";
                            }
                            // Aft draft uses the same range as the fore draft.
                            if (Entity.NoonReportVesselDraft.SpaDrftAftD != null && (Entity.NoonReportVesselDraft.SpaDrftAftD < 0.001f || Entity.NoonReportVesselDraft.SpaDrftAftD > 99))
                            {
                                return "Aft draft is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Vessel draft validation for mean draft.
                            // Mean draft is checked only when both it and MaxVesselDraft are
                            // present. It must be at least 0.001 and no greater than the limit
                            // converted to decimal. Example: a limit of 12.5 rejects 12.6.
                            if (Entity.NoonReportVesselDraft.SpaDraftMeanD != null && MaxVesselDraft != null)
                            {
                                if ((Entity.NoonReportVesselDraft.SpaDraftMeanD < 0.001M || Entity.NoonReportVesselDraft.SpaDraftMeanD > (decimal?)MaxVesselDraft))
                                {
                                    return "Mean draft is not valid.";
                                }
                            }

                            return null;
                        },
                    () =>
                        {   // Vessel draft validation for mid draft.
                            // Mid draft is optional. When present it must be 0.001 to 99.
                            if (Entity.NoonReportVesselDraft.SpaDraftMidD != null && (Entity.NoonReportVesselDraft.SpaDraftMidD < 0.001M || Entity.NoonReportVesselDraft.SpaDraftMidD > 99))
                            {
                                return "Mid draft is not valid.";
                            }
                            return null;
                        }
                });
            }
        }

        /// <summary>
        /// Power output section. Every field here is optional, so each rule only checks values that
        /// are present.
        /// </summary>
        private void InitErrorsListForTotalPowerOutput()
        {   // Total power output section.
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Total Power Output", new List<Func<string>>
                {
                    () =>
                        {   // Total power output validation for Engine Load not cannot be negative.
                            // A negative engine load fails. It also fails when it exceeds
                            // MaxElectricalLoad. Example: a limit of 85 rejects 90, and a null
                            // limit accepts it.
                            if (Entity.NoonReportSlipAndPowerOutput.MainEngineLoad != null && Entity.NoonReportSlipAndPowerOutput.MainEngineLoad < 0)
                            {
                                return "Engine Load is not valid.";
                            }
                            if (Entity.NoonReportSlipAndPowerOutput.MainEngineLoad != null && Entity.NoonReportSlipAndPowerOutput.MainEngineLoad > MaxElectricalLoad)
                            {
                                return "Engine Load is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Total power output validation for PowerOutputMe.
                            // Main engine output may not be exactly 0, and may not exceed
                            // VesselMainEngineMCR when that limit is known. Example: an MCR of
                            // 9000 rejects 9500.
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputMe != null && Entity.NoonReportSlipAndPowerOutput.PowerOutputMe == 0)
                            {
                                return "Main engine (kW/h) is not valid.";
                            }
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputMe != null && VesselMainEngineMCR != null && (decimal?)Entity.NoonReportSlipAndPowerOutput.PowerOutputMe > VesselMainEngineMCR)
                            {
                                return "Main engine (kW/h) is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Total power output validation for PowerOutputDieselEng.
                            // Diesel engine output may not be 0 or above 99999.
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputDieselEng != null && Entity.NoonReportSlipAndPowerOutput.PowerOutputDieselEng == 0)
                            {
                                return "Diesel engine (kW/h) is not valid.";
                            }
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputDieselEng != null && Entity.NoonReportSlipAndPowerOutput.PowerOutputDieselEng > 99999)
                            {
                                return "Diesel engine (kW/h) is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Total power output validation for PowerOutputTurbGen.
                            // Turbo generator output has only the 99999 upper limit. A value of 0
                            // is allowed, unlike the main and diesel engines.
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputTurbGen != null && Entity.NoonReportSlipAndPowerOutput.PowerOutputTurbGen > 99999)
                            {
                                return "Turbo generator (kW/h) is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Total power output validation for PowerOutputShaftGen.
                            // The shaft generator gets the same upper limit, with zero allowed.
                            if (Entity.NoonReportSlipAndPowerOutput.PowerOutputShaftGen != null && Entity.NoonReportSlipAndPowerOutput.PowerOutputShaftGen > 99999)
                            {
                                return "Shaft generator (kW/h) is not valid.";
                            }
                            return null;
                        },
                    () =>
                        {   // Total power output validation for SFOC.
                            // SFOC fails above 999.999.
                            if (Entity.NoonReportSlipAndPowerOutput.SpaSfoc != null && Entity.NoonReportSlipAndPowerOutput.SpaSfoc > 999.999M)
                            {
                                return "SFOC is not valid.";
                            }
                            return null;
                        },
                        () =>
                        {   // Total power output validation for CargoReefer.
                            // Cargo reefer load fails above 999999.99.
                            if (Entity.NoonReportSlipAndPowerOutput.CargoReefer != null && Entity.NoonReportSlipAndPowerOutput.CargoReefer > 999999.99M)
                            {
                                return "CargoReefer is not valid.";
                            }
                            return null;
                        },
                        () =>
                        {   // Total power output validation for SpaAvgBhp.
                            // Average BHP fails above 999999.99.
                            if (Entity.NoonReportSlipAndPowerOutput.SpaAvgBhp != null && Entity.NoonReportSlipAndPowerOutput.SpaAvgBhp > 999999.99M)
                            {
                                return "Average (BHP) is not valid.";
                            }
                            return null;
                        }
                });
            }
        }
		/// <summary>
		/// Slip rules apply only when IsVesCountFitNotZero is true. Otherwise both rules return
		/// null without looking at the revolution fields.
		/// </summary>
		private void InitErrorsListForSlip()
        {
            if (ValidationListBySection != null)
            {
                ValidationListBySection.Add("Slips", new List<Func<string>>
                {
                    () =>
                        { // Total revolution must not be empty.
                            // Total revolutions are required and capped at 999,999,999.
                            if (IsVesCountFitNotZero && Entity.NoonReportSlipAndPowerOutput.TotRev2 == null)
                            {   return "Total Revolution is mandatory."; }
                            
                            if (IsVesCountFitNotZero && (Entity.NoonReportSlipAndPowerOutput.TotRev2 != null && Entity.NoonReportSlipAndPowerOutput.TotRev2 > 999999999))
                            { return "Total Revolution is not valid."; }
                           
                            return null;
                        },
                    () =>
                        { // Counter rollover at must not be empty.
                            // The rollover point must be given whenever the counter is marked as
                            // rolled over. IsCounterRollover requires the flag to equal 1.
                            if (IsVesCountFitNotZero && IsCounterRollover && Entity.NoonReportSlipAndPowerOutput.CounterRolloverAt == null)
                            {   return "Counter rollover at is mandatory."; }

                            return null;
                        }
                });
            }
        }

        /// <summary>
        /// Builds two fresh-water helpers. Their getters read, in order, the previous report's
        /// capacity, the previous ROB with null as zero, this report's generated and consumed
        /// quantities, and this report's ROB. Float fields are converted to decimal, and nulls stay
        /// null.
        /// </summary>
        private void InitErrorsListForFreshWater()
        {
            if (ValidationListBySection != null)
            {
                _fwDom = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.FWDomesticCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.FWDomesticCapacity,
                    () => PreviousSeaPassageDetails.FwRob.GetValueOrDefault(),
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwGener == null ? (decimal?)null : (decimal)Entity.NoonReportFreshWaterLubeOil.SpaFwGener,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwCons == null ? (decimal?)null : (decimal)Entity.NoonReportFreshWaterLubeOil.SpaFwCons,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwRob);
                _fwTech = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.FWTechnicalCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.FWTechnicalCapacity,
                    () => (decimal)PreviousSeaPassageDetails.FwTech.GetValueOrDefault(),
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwTechGener == null ? (decimal?)null : (decimal)Entity.NoonReportFreshWaterLubeOil.SpaFwTechGener,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons == null ? (decimal?)null : (decimal)Entity.NoonReportFreshWaterLubeOil.SpaFwTechCons,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob == null ? (decimal?)null : (decimal)Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob
                );

                List<Func<string>> validationList = new List<Func<string>>();
                // Section name prefixes passed to the helpers. The per-product rules come first,
                // followed by the cross-check below.
                validationList.AddRange(_fwDom.GetValidationList("Domestic"));
                validationList.AddRange(_fwTech.GetValidationList("Technical"));
                validationList.Add(() =>
                {
                    // At least one of the two fresh-water kinds must show nonzero production or
                    // consumption, with nulls counted as zero. Example: domestic 0/0 and technical
                    // 0/3.5 passes, while all four at zero fails.
                    bool valid = new List<ExternalROBDetails>() { _fwTech, _fwDom }.Any(obj => obj.ProductionQty.GetValueOrDefault() != 0 || obj.ConsumptionQty.GetValueOrDefault() != 0);
                    if (!valid)
                    {
                        return "At least one Fresh Water is mandatory.";
                    }
                    return null;
                });

                // The section is stored under "Fresh Water". The helpers stay reachable through
                // the fields for Cleanup.
                ValidationListBySection.Add("Fresh Water", validationList);
            }
        }

        /// <summary>
        /// Builds four lube-oil helpers reading the previous report's capacity and ROB and this
        /// report's production, consumption and ROB. Each is created with true as a sixth argument,
        /// as the waste helpers are and the fresh-water ones are not.
        /// </summary>
        private void InitErrorsListForLubeOil()
        {   // Lube oil section.
            if (ValidationListBySection != null)
            {
                _luboilClo = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.CLOLuboilCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.CLOLuboilCapacity,
                    () => PreviousSeaPassageDetails.ClyLubeOilRob.GetValueOrDefault(),
                    () => Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilProduction,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob,
                    true);
                _luboilAux = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.AuxLuboilCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.AuxLuboilCapacity,
                    () => PreviousSeaPassageDetails.AuxLubOilRob.GetValueOrDefault(),
                    () => Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilProduction,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob,
                    true);
                _luboilCrankCase = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.CrankLuboilCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.CrankLuboilCapacity,
                    () => PreviousSeaPassageDetails.CrankCaseRob.GetValueOrDefault(),
                    () => Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseProdcution,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob,
                    true);
                // For general lube oil, the previous ROB is passed as a nullable value rather than
                // defaulted to zero as the other kinds are.
                _luboilGeneral = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.GeneralLuboilCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.GeneralLuboilCapacity,
                    () => (decimal?)PreviousSeaPassageDetails.GeneralLubOilRob,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilProduction,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption,
                    () => Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob,
                    true);

                // The four helper lists are concatenated in the order CLO, Aux, Crank Case,
                // General, which sets the order in which their messages appear.
                List<Func<string>> validationList = new List<Func<string>>();
                validationList.AddRange(_luboilClo.GetValidationList("CLO"));
                validationList.AddRange(_luboilAux.GetValidationList("Aux"));
                validationList.AddRange(_luboilCrankCase.GetValidationList("Crank Case"));
                validationList.AddRange(_luboilGeneral.GetValidationList("General"));
                ValidationListBySection.Add("Lube Oil", validationList);
            }
        }

        /// <summary>
        /// Builds four waste helpers. For each one, the fourth getter derives a quantity from the
        /// previous ROB, this report's production and this report's ROB, instead of reading a
        /// stored field.
        /// </summary>
        private void InitErrorsListForWasteRob()
        {   // Waste rob section.
            if (ValidationListBySection != null)
            {
                _wasteSludge = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.SludgeCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.SludgeCapacity,
                    () => PreviousSeaPassageDetails.SludgeRob.GetValueOrDefault(),
                    () => Entity.NoonReportConsumptionCapacityRob.SpaSludgeProductionQty,
                    () =>
                    {
                        // The derived value is the previous ROB plus production, minus the current
                        // ROB, with the first two counted as zero when null. Example: previous 10,
                        // production 3 and current ROB 8 give 5. A result of zero or less, or a
                        // null current ROB, returns null.
                        decimal? prod =
                            PreviousSeaPassageDetails.SludgeRob.GetValueOrDefault() + Entity.NoonReportConsumptionCapacityRob.SpaSludgeProductionQty.GetValueOrDefault();
                        decimal? value =
                            prod -
                            Entity.NoonReportConsumptionCapacityRob.SpaRobsludge;
                        if (value.GetValueOrDefault() <= 0)
                        {
                            return null;
                        }
                        else
                        {
                            return value;
                        }
                    },
                    () => Entity.NoonReportConsumptionCapacityRob.SpaRobsludge,
                    true);
                _wasteBilge = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.BilgeCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.BilgeCapacity,
                    () => PreviousSeaPassageDetails.BilgeRob.GetValueOrDefault(),
                    () => Entity.NoonReportConsumptionCapacityRob.SpaBilgeProductionQty,
                    () =>
                    {
                        // Same derivation for bilge. Example: previous 4, production 0 and current
                        // ROB 4 give 0, which is returned as null.
                        decimal? prod =
                            PreviousSeaPassageDetails.BilgeRob.GetValueOrDefault() + Entity.NoonReportConsumptionCapacityRob.SpaBilgeProductionQty.GetValueOrDefault();
                        decimal? value =
                            prod -
                            Entity.NoonReportConsumptionCapacityRob.SpaRobbilge;
                        if (value.GetValueOrDefault() <= 0)
                        {
                            return null;
                        }
                        else
                        {
                            return value;
                        }
                    },
                    () => Entity.NoonReportConsumptionCapacityRob.SpaRobbilge,
                    true);
                _wasteSlops = new ExternalROBDetails(
                    () => PreviousSeaPassageDetails.SlopCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.SlopCapacity,
                    () => PreviousSeaPassageDetails.SlopRob.GetValueOrDefault(),
                    () => Entity.NoonReportConsumptionCapacityRob.SpaSlopProductionQty,
                    () =>
                    {
                        // Same derivation for slops.
                        decimal? prod =
                            PreviousSeaPassageDetails.SlopRob.GetValueOrDefault() + Entity.NoonReportConsumptionCapacityRob.SpaSlopProductionQty.GetValueOrDefault();
                        decimal? value =
                            prod -
                            Entity.NoonReportConsumptionCapacityRob.SpaRobslops;
                        if (value.GetValueOrDefault() <= 0)
                        {
                            return null;
                        }
                        else
                        {
                            return value;
                        }
                    },
                    () => Entity.NoonReportConsumptionCapacityRob.SpaRobslops,
                    true);
                _wasteSewage = new ExternalROBDetails(() => PreviousSeaPassageDetails.SewageCapacity == null ? (decimal?)null : (decimal)PreviousSeaPassageDetails.SewageCapacity,
              () => PreviousSeaPassageDetails.SewageRob.GetValueOrDefault(), () => Entity.NoonReportConsumptionCapacityRob.SpaSewageProductionQty,
              () =>
              {
                  // Same derivation for sewage.
                  decimal? prod =
                      PreviousSeaPassageDetails.SewageRob.GetValueOrDefault() + Entity.NoonReportConsumptionCapacityRob.SpaSewageProductionQty.GetValueOrDefault();
                  decimal? value =
                      prod -
                       Entity.NoonReportConsumptionCapacityRob.SpaRobsewage;
                  if (value.GetValueOrDefault() <= 0)
                  {
                      return null;
                  }
                  else
                  {
                      return value;
                  }
              },
              () => Entity.NoonReportConsumptionCapacityRob.SpaRobsewage, true);

                // Per-product waste rules come first, followed by the sludge-against-fuel rule.
                List<Func<string>> validationList = new List<Func<string>>();
                validationList.AddRange(_wasteSludge.GetValidationList("Sludge"));
                validationList.AddRange(_wasteBilge.GetValidationList("Bilge"));
                validationList.AddRange(_wasteSlops.GetValidationList("Slops"));
                validationList.AddRange(_wasteSewage.GetValidationList("Sewage"));
                validationList.Add(() =>
                {
                    // The total stays null when Entity or FuelRob is missing, and then the rule
                    // returns null.
                    float? fuelROB = default(float?);
                    
                    if (Entity != null && Entity.FuelRob != null)
                    {
                        // Sums the same six main-engine fuel quantities as TotalMEConsumption, but
                        // only after the null checks above.
                        fuelROB =
                            (Entity.FuelRob.DoMainEngine.GetValueOrDefault()
                            + Entity.FuelRob.FoMainEngine.GetValueOrDefault()
                            + Entity.FuelRob.GoMainEngine.GetValueOrDefault()
                            + (float)Entity.FuelRob.LngMainEngine.GetValueOrDefault()
                            + Entity.FuelRob.LsfoMainEngine.GetValueOrDefault()
                            + (float)Entity.FuelRob.LngCargoMainEngine.GetValueOrDefault()
                        );
                    }

                    if (fuelROB > 0)
                    {
                        // The threshold is 10% of that fuel total. Example: a total of 20 gives 2.
                        float slusfeAvailabilityValue = fuelROB.GetValueOrDefault() * 0.1F;
                        if (Entity != null && Entity.NoonReportConsumptionCapacityRob != null && Entity.NoonReportConsumptionCapacityRob.SpaRobsludge != null)
                        {
                            decimal? sludgeProdValue = Entity.NoonReportConsumptionCapacityRob.SpaSludgeProductionQty;
                            decimal? sludgeConsValue = (PreviousSeaPassageDetails != null && PreviousSeaPassageDetails.SludgeRob != null ? PreviousSeaPassageDetails.SludgeRob : 0) + sludgeProdValue.GetValueOrDefault();
                            decimal? sludgeAvailableValue = sludgeConsValue - Entity.NoonReportConsumptionCapacityRob.SpaRobsludge;
                            sludgeAvailableValue = sludgeAvailableValue.GetValueOrDefault() == default(decimal) ? default(decimal?) : sludgeAvailableValue;

                            // Sludge production at or above the threshold needs a machinery
                            // comment. Example: a fuel total of 20 and sludge production of 2.5,
                            // with no non-deleted Machinery comment, returns the message. A null
                            // production makes the comparison false, so the rule passes.
                            if (sludgeProdValue >= (decimal)slusfeAvailabilityValue && (fuelROB != 0 || sludgeProdValue != 0) && IsCommentsNullOrEmpty())
                            {
                                return "Sludge waste is more than or equal to 10% of total fuel consumption. Please add comment.";
                            }
                        }
                    }
                    return null;
                });

                ValidationListBySection.Add("Waste ROB",validationList);
            }
        }

        /// <summary>
        /// True when a comment list exists and none of its non-deleted entries has the Machinery
        /// category key. A null list returns false, so the sludge message is not raised in that
        /// case. IsCommentCategoryNullOrWhiteSpace returns true for the same null list.
        /// </summary>
        private bool IsCommentsNullOrEmpty()
        {
            return Entity != null && Entity.NoonComments != null && !Entity.NoonComments.Any(obj => !obj.IsDeleted && !String.IsNullOrWhiteSpace(obj.PlkIdCommentCategory) && obj.PlkIdCommentCategory == EnumsHelper.GetKeyValue(NoonCommentCategory.Machinery));
        }

        private void InitErrorsListForFuelRob()
        {
            if (ValidationListBySection != null)
            {
                _fuelFo = new ExternalFuelRobDetails(() => PreviousSeaPassageDetails.FoCapacity,
                    () => PreviousSeaPassageDetails.Fo.GetValueOrDefault(),
                    () => Entity.FuelRob.FoSulphur,
                    () => Entity.FuelRob.FoMainEngine, () => Entity.FuelRob.SpaFoDeball,
                    () => Entity.FuelRob.SpaFoInert, () => Entity.FuelRob.SpaFoTnkClean,
                    () => Entity.FuelRob.FoMainEngineBreak, () => Entity.FuelRob.FoCargoHeat,
                    () => Entity.FuelRob.FoBoiler, () => Entity.FuelRob.FoConsumption, () => Entity.FuelRob.FoOther);
                _fuelLsfo = new ExternalFuelRobDetails(() => PreviousSeaPassageDetails.LsfoCapacity,
                    () => PreviousSeaPassageDetails.Lsfo.GetValueOrDefault(),
                    () => Entity.FuelRob.LsfoSulphur,
                    () => Entity.FuelRob.LsfoMainEngine, () => Entity.FuelRob.SpaLsfoDeball == null ? (float?)null : (float)Entity.FuelRob.SpaLsfoDeball,
                    () => Entity.FuelRob.SpaLsfoInert == null ? (float?)null : (float)Entity.FuelRob.SpaLsfoInert, () => Entity.FuelRob.SpaLsfoTnkClean == null ? (float?)null : (float)Entity.FuelRob.SpaLsfoTnkClean,
                    () => Entity.FuelRob.LsfoMainEngineBreak, () => Entity.FuelRob.LsfoCargoHeat,
                    () => Entity.FuelRob.LsfoBoiler, () => Entity.FuelRob.LsfoConsumption, () => Entity.FuelRob.LsfoOther);
                _fuelDo = new ExternalFuelRobDetails(() => PreviousSeaPassageDetails.DoCapacity,
                    () => PreviousSeaPassageDetails.Do.GetValueOrDefault(),
                    () => Entity.FuelRob.DoSulphur,
                    () => Entity.FuelRob.DoMainEngine, () => Entity.FuelRob.SpaDoDeball,
                    () => Entity.FuelRob.SpaDoInert, () => Entity.FuelRob.SpaDoTnkClean,
                    () => Entity.FuelRob.DoMainEngineBreak, () => Entity.FuelRob.DoCargoHeat,
                    () => Entity.FuelRob.DoBoiler, () => Entity.FuelRob.DoConsumption, () => Entity.FuelRob.DoOther);
                _fuelGo = new ExternalFuelRobDetails(() => PreviousSeaPassageDetails.GoCapacity,
                    () => PreviousSeaPassageDetails.Go.GetValueOrDefault(),
                      () => Entity.FuelRob.GoSulphur,
                    () => Entity.FuelRob.GoMainEngine, () => Entity.FuelRob.SpaGoDeball == null ? (float?)null : (float)Entity.FuelRob.SpaGoDeball, () => Entity.FuelRob.SpaGoInert == null ? (float?)null : (float)Entity.FuelRob.SpaGoInert,
                    () => Entity.FuelRob.SpaGoTnkClean == null ? (float?)null : (float)Entity.FuelRob.SpaGoTnkClean, () => Entity.FuelRob.GoMainEngineBreak,
                    () => Entity.FuelRob.GoCargoHeat, () => Entity.FuelRob.GoBoiler, () => Entity.FuelRob.GoConsumption,
                    () => Entity.FuelRob.GoOther);
                _fuelLng = new ExternalFuelRobDetails(() => PreviousSeaPassageDetails.LngCapacity,
                     () => (float)PreviousSeaPassageDetails.Lng.GetValueOrDefault(), () => default(float?),
                    () => Entity.FuelRob.LngMainEngine == null ? (float?)null : (float)Entity.FuelRob.LngMainEngine, () => Entity.FuelRob.SpaLngDeball == null ? (float?)null : (float)Entity.FuelRob.SpaLngDeball,
                    () => Entity.FuelRob.SpaLngInert == null ? (float?)null : (float)Entity.FuelRob.SpaLngInert, () => Entity.FuelRob.SpaLngTnkClean == null ? (float?)null : (float)Entity.FuelRob.SpaLngTnkClean,
                    () => Entity.FuelRob.LngMainEngineBreak == null ? (float?)null : (float)Entity.FuelRob.LngMainEngineBreak,
                    () => Entity.FuelRob.LngCargoHeat == null ? (float?)null : (float)Entity.FuelRob.LngCargoHeat,
                    () => Entity.FuelRob.LngBoiler == null ? (float?)null : (float)Entity.FuelRob.LngBoiler, () => Entity.FuelRob.LngConsumption == null ? (float?)null : (float)Entity.FuelRob.LngConsumption,
                    () => Entity.FuelRob.LngOther == null ? (float?)null : (float)Entity.FuelRob.LngOther);
                _fuelLngCargo = new ExternalFuelRobDetails(() => default(float?), () => default(float?), () => default(float?),
                    () => Entity.FuelRob.LngCargoMainEngine == null ? (float?)null : (float)Entity.FuelRob.LngCargoMainEngine, () => Entity.FuelRob.SpaLngCargoDeball == null ? (float?)null : (float)Entity.FuelRob.SpaLngCargoDeball,
                    () => Entity.FuelRob.SpaLngCargoInert == null ? (float?)null : (float)Entity.FuelRob.SpaLngCargoInert, () => Entity.FuelRob.SpaLngCargoTnkClean == null ? (float?)null : (float)Entity.FuelRob.SpaLngCargoTnkClean,
                    () => Entity.FuelRob.LngCargoMainEngineBreak == null ? (float?)null : (float)Entity.FuelRob.LngCargoMainEngineBreak, () => Entity.FuelRob.LngcargoCargoHeat == null ? (float?)null : (float)Entity.FuelRob.LngcargoCargoHeat,
                    () => Entity.FuelRob.LngCargoBoiler == null ? (float?)null : (float)Entity.FuelRob.LngCargoBoiler, () => Entity.FuelRob.LngCargoConsumption == null ? (float?)null : (float)Entity.FuelRob.LngCargoConsumption,
                    () => Entity.FuelRob.LngCargoOther == null ? (float?)null : (float)Entity.FuelRob.LngCargoOther);

                List<Func<string>> validationList = new List<Func<string>>();
                validationList.AddRange(_fuelFo.GetValidationList("FO"));
                validationList.AddRange(_fuelLsfo.GetValidationList("LSFO"));
                validationList.AddRange(_fuelDo.GetValidationList("DO"));
                validationList.AddRange(_fuelGo.GetValidationList("GO"));
                validationList.AddRange(_fuelLng.GetValidationList("LNG"));

                ValidationListBySection.Add("Fuel ROB", validationList);
            }
        }

        private void InitErrorsListForFuelRobList()
        {   // Fuel rob list section.
        }

        /// <summary>
        /// Running-hours section. It adds one rule per VoyageEngineType value plus an "at least
        /// one" rule.
        /// </summary>
        private void InitErrorsListForRunningHours()
        {   // Running hours section.
            if (ValidationListBySection != null)
            {
                List<Func<string>> validationList = new List<Func<string>>();
                // Since C# 5, the foreach variable is fresh on each iteration, so each lambda
                // keeps its own engine type and does not see the last value of the loop.
                foreach (VoyageEngineType runHourPart in Enum.GetValues(typeof(VoyageEngineType)).Cast<VoyageEngineType>().ToList())
                {
                    validationList.Add(() =>
                       {   // Running hours validation list.
                           // Parts are matched with a substring Contains against the enum key, so
                           // one rule can cover several entries whose names contain that key. The
                           // message uses the enum description.
                           if (Entity.VoyageRunningHourList != null && Entity.VoyageRunningHourList.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(runHourPart))).Any(obj => !IsVoyageRunningHourValid(obj)))
                           {
                               return String.Format("{0} Running hours is not valid.", EnumsHelper.GetDescription(runHourPart));
                           }
                           return null;
                       });
                }
                validationList.Add(() =>
                  {
                      // At least one running-hour entry must have a nonzero Daily value. An empty
                      // list fails, while a null list passes.
                      if (Entity.VoyageRunningHourList != null && !Entity.VoyageRunningHourList.Any(obj => obj.Daily.GetValueOrDefault() != 0))
                      {
                          return "At least one equipment running hours are mandatory.";
                      }
                      return null;
                  });
                ValidationListBySection.Add("Running Hours", validationList);
            }
        }

        /// <summary>
        /// Comments section. It has one rule per engine type except MainEngine.
        /// </summary>
        private void InitErrorsListForComments()
        {   // comments section.
            if (ValidationListBySection != null)
            {
                List<Func<string>> validationList = new List<Func<string>>();
                foreach (VoyageEngineType runHourPart in Enum.GetValues(typeof(VoyageEngineType)).Cast<VoyageEngineType>().Where(part => part != VoyageEngineType.MainEngine).ToList())
                {
                    validationList.Add(() =>
                    {   // Comments validation list.
                        // The rule applies only when there is no non-deleted MoreThanDay comment
                        // and at least one matching part has nonzero daily hours.
                        if (IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory.MoreThanDay)
                            && Entity.VoyageRunningHourList != null
                            && Entity.VoyageRunningHourList.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(runHourPart)))
                                .Any(obj => IsVoyageRunningHourHasValue(obj)))
                        {
                            var sum = new decimal? (Entity.VoyageRunningHourList.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(runHourPart))).Sum(obj => obj.Daily.GetValueOrDefault()));
                            // -1 marks that no business time can be computed, and in that case the
                            // check is skipped. Example: SteamD 22 and BreakTimeD 1 give a
                            // business time of 23 and a limit of 25, so daily hours of 13 and 13
                            // for the part (sum 26) return the message.
                            var timeDifference = GetBusinessTime().GetValueOrDefault(-1) == -1 ? -1 : GetBusinessTime().GetValueOrDefault() + 2; //Added buffer of 2hrs...
                            if (timeDifference != -1 && sum > (decimal)timeDifference)
                            {
                                return
                                    String.Format("{0} Total Running hours is not valid please add comments.", EnumsHelper.GetDescription(runHourPart));
                            }
                        }
                        return null;
                    });
                    
                }
                ValidationListBySection.Add("Comments", validationList);
            }
        }

        /// <summary>
        /// Navigation synopsis rules. One rule checks each entry against the report window and then
        /// checks entries for duplicates and overlaps.
        /// </summary>
        private void InitErrorsListForNoonSynopsis()
        {   // noon synopsis section will validate at the end (synopsis section will be at the last tab)
            if (ValidationListBySection != null)
            {
                List<Func<string>> validationList = new List<Func<string>>();
                validationList.Add(() =>
                     {
                          bool isValid = true;
                          if (isValid && Entity != null && Entity.NoonSynopsis != null && Entity.NoonSynopsis.Any())
                          {
                              foreach (var synops in Entity.NoonSynopsis.Where(obj=> obj.IsDeleted==false))
                              {
                                  // The wrapper gets the previous report date and the current
                                  // event date, so its own Validate can check the entry's from and
                                  // to dates against that window.
                                  var noonSynopsObj = new SeapassageNoonSynopsisViewModel(synops, NavigationContext);
                                  noonSynopsObj.PrevReportDate = PreviousSeaPassageDetails == null ? null : PreviousSeaPassageDetails.SpaDate;
                                  noonSynopsObj.CurrentNoonDate = Entity == null || Entity.NoonReportNvaigation == null ? null : Entity.NoonReportNvaigation.Date;
                                  // Validate() runs before && so every non-deleted entry is
                                  // checked, even after an earlier failure.
                                  isValid = noonSynopsObj.Validate() && isValid;
                              }

                              if (!isValid)
                              {
                                  return "Navigation synopsis from and to date should be equal or in between previous report date and current report date";
                              }

                              // The overlap pass needs at least two non-deleted entries and runs
                              // only when every entry passed the window check.
                              if (isValid && Entity != null && Entity.NoonSynopsis.Where(obj=> obj.IsDeleted==false).Count() > 1)
                              {
                                  var noonSynopsys = new List<SeapassageNoonSynopsisViewModel>();
                                  // Entries are numbered 1, 2, 3 in list order. NoonIdentifier
                                  // tells an entry apart from itself during the pairwise checks,
                                  // while two separate entries with the same dates are still
                                  // compared.
                                  int fromTalMsgIdentifier = 1;
                                  foreach (SeapassageNoonSynopsis talMsg in Entity.NoonSynopsis.Where(obj => obj.IsDeleted == false))
                                  {
                                      noonSynopsys.Add(new SeapassageNoonSynopsisViewModel(talMsg, NavigationContext) { NoonIdentifier = fromTalMsgIdentifier });
                                      fromTalMsgIdentifier++;
                                  }

                                  foreach (var synops in noonSynopsys)
                                  {
                                      // Every entry must have both dates, and no other entry may
                                      // have exactly the same from and to.
                                      isValid = isValid
                                          && synops.FromDate.HasValue && synops.ToDate.HasValue
                                          && !noonSynopsys.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue
                                                          && x.FromDate.Value == synops.FromDate.Value
                                                          && x.ToDate.Value == synops.ToDate.Value);

                                      // No other entry may strictly contain this entry's start.
                                      // Example: with A from 08:00 to 12:00 and B from 10:00 to
                                      // 14:00, B's 10:00 lies inside A and fails. Touching ranges
                                      // such as 08–12 and 12–16 pass, because the comparisons are
                                      // strict.
                                      isValid = isValid
                                           && synops.FromDate.HasValue
                                           && !noonSynopsys.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue
                                                           && x.FromDate.Value < synops.FromDate.Value
                                                           && x.ToDate.Value > synops.FromDate.Value);

                                      // No other entry may strictly contain this entry's end.
                                      // Together with the start check, this also catches
                                      // containment: A 08–16 and B 10–12 fail when B's start is
                                      // tested against A.
                                      isValid = isValid
                                           && synops.ToDate.HasValue
                                           && !noonSynopsys.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue
                                                           && ((x.FromDate.Value < synops.ToDate.Value)
                                                           && x.ToDate.Value > synops.ToDate.Value));
                                  }
                                  if (!isValid)
                                  {
                                      return "Navigation synopsis date and time are overlapping.";
                                  }
                              }
                          }

                          return null;
                      }
                );
                ValidationListBySection.Add("Navigation Synopsis", validationList);
            }
        }

        #endregion [Initialize Validations For Slections]

        #region [Supporting Methods]

        /// <summary>
        /// True when there are no comments, or when none of the non-deleted comments has the given
        /// category key. Entity itself is dereferenced without a null check.
        /// </summary>
        public bool IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory category)
        {
            if (Entity.NoonComments != null && Entity.NoonComments.Any())
            {
                return !Entity.NoonComments.Any(
                obj =>
                    !obj.IsDeleted && !string.IsNullOrWhiteSpace(obj.PlkIdCommentCategory) &&
                    obj.PlkIdCommentCategory == EnumsHelper.GetKeyValue(category));
            }
            return true;
        }

        /// <summary>
        /// With a PartName, Daily must not exceed the limit for that part type, and a missing limit
        /// (the -1 sentinel) accepts any value. Example: main engine hours with a SteamD of 23.5
        /// and a BreakTimeD of 0.5 give a limit of 24, so a Daily of 25 is invalid. Without a
        /// PartName, only the cap of 99999999.9 applies.
        /// </summary>
        private bool IsVoyageRunningHourValid(VoyageRunningHour runningHours)
        {
            float maxTimeInHours;
            if (runningHours.PartName != null)
            {
                maxTimeInHours = GetMaxTimeInHoursByPartType(runningHours).GetValueOrDefault(-1);
                if (maxTimeInHours != -1 && (runningHours.Daily.GetValueOrDefault() > (decimal)maxTimeInHours))
                {
                    return false;
                }
            }
            else if (runningHours.Daily != null && runningHours.Daily > 99999999.9M)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A null entry counts as having a value. Otherwise the entry needs a nonzero Daily, with
        /// null counted as zero.
        /// </summary>
        private bool IsVoyageRunningHourHasValue(VoyageRunningHour runningHours)
        {
            return runningHours == null || runningHours.Daily.GetValueOrDefault() != 0;
        }

        /// <summary>
        /// Main-engine parts, matched by substring on the enum key, are limited by
        /// GetTimeOnPassage. Every other named part is limited by GetBusinessTime. A blank or null
        /// part name gives null, which callers treat as no limit.
        /// </summary>
        private float? GetMaxTimeInHoursByPartType(VoyageRunningHour runningHours)
        {
            
            if (runningHours != null && !string.IsNullOrWhiteSpace(runningHours.PartName))
            {
                if (runningHours.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngine)))
                {
                    return GetTimeOnPassage();
                }
                else
                {
                    return GetBusinessTime();
                }
            }
            return default(float?);
        }

        #region [Calculation Operations]

        /// <summary>
        /// Returns null when the entity, its navigation section, or both the steaming and break
        /// durations are missing. Otherwise it adds the two, with a null counted as zero. Example:
        /// SteamD 20 and BreakTimeD null give 20.
        /// </summary>
        private float? GetTimeOnPassage()
        {
            return Entity == null || Entity.NoonReportNvaigation == null || (Entity.NoonReportNvaigation.SteamD == null && Entity.NoonReportNvaigation.BreakTimeD == null) ? (float?)null
                        : (Entity.NoonReportNvaigation.SteamD.GetValueOrDefault() + Entity.NoonReportNvaigation.BreakTimeD.GetValueOrDefault());
        }

        /// <summary>
        /// Uses the same formula as GetTimeOnPassage. It limits non-main-engine running hours and
        /// sets the base for the comments rule's allowance.
        /// </summary>
        private float? GetBusinessTime()
        {
            return Entity == null || Entity.NoonReportNvaigation == null || (Entity.NoonReportNvaigation.SteamD == null && Entity.NoonReportNvaigation.BreakTimeD == null) ? (float?)null
                        : (Entity.NoonReportNvaigation.SteamD.GetValueOrDefault() + Entity.NoonReportNvaigation.BreakTimeD.GetValueOrDefault());
        }

        #endregion [Calculation Operations]

        #endregion [Supporting Methods]

        #region [Clone Methods]

        /// <summary>
        /// Builds a new report whose sections come from the clone overloads below, so editing the
        /// copy's sections leaves the entity untouched. FuelCorrectionDetails,
        /// DailyPositionActivities, NoonReportFuelROBList and EventDetails are assigned directly.
        /// Any missing section is replaced with a new empty instance, so the copy always has the
        /// cloned sections set.
        /// </summary>
        public NoonReportDetails GetEntityClone()
        {
            return new NoonReportDetails()
            {
                FuelRob = Entity.FuelRob != null ? GetEntityClone(Entity.FuelRob) : new NoonReportFuelRob(),
                FuelCorrectionDetails = Entity.FuelCorrectionDetails,
                DailyPositionActivities = Entity.DailyPositionActivities,
                IsAcknowledged = Entity.IsAcknowledged, IsDataCorrected = Entity.IsDataCorrected,
                NoonReportFuelROBList = Entity.NoonReportFuelROBList, PlkIdOffHireType = Entity.PlkIdOffHireType, SpaId = Entity.SpaId, SpaOffHire = Entity.SpaOffHire,
                NoonComments = Entity.NoonComments != null ? GetEntityClone(Entity.NoonComments) : new List<NoonReportComment>(),
                NoonReport24Weather = Entity.NoonReport24Weather != null ? GetEntityClone(Entity.NoonReport24Weather) : new List<NoonReport24Hweather>(),
                NoonReportConsumptionCapacityRob = Entity.NoonReportConsumptionCapacityRob != null ? GetEntityClone(Entity.NoonReportConsumptionCapacityRob) : new NoonReportConsumptionCapacityRob(),
                NoonReportFreshWaterLubeOil = Entity.NoonReportFreshWaterLubeOil != null ? GetEntityClone(Entity.NoonReportFreshWaterLubeOil) : new NoonReportFreshWaterLubeOil(),
                NoonReportNvaigation = Entity.NoonReportNvaigation != null ? GetEntityClone(Entity.NoonReportNvaigation) : new NoonReportNavigation(),
                NoonReportSlipAndPowerOutput = Entity.NoonReportSlipAndPowerOutput != null ? GetEntityClone(Entity.NoonReportSlipAndPowerOutput) : new NoonReportSlipAndPowerOutput(),
                NoonReportVesselDraft = Entity.NoonReportVesselDraft != null ? GetEntityClone(Entity.NoonReportVesselDraft) : new NoonReportVesselDraft(),
                NoonReportWeather = Entity.NoonReportWeather != null ? GetEntityClone(Entity.NoonReportWeather) : new NoonReportWeather(),
                SeaPassageBreaks = Entity.SeaPassageBreaks != null ? GetEntityClone(Entity.SeaPassageBreaks) : new List<SeaPassageBreak>(),
                NoonSynopsis = Entity.NoonSynopsis != null ? GetEntityClone(Entity.NoonSynopsis) : new List<SeapassageNoonSynopsis>(),
                VoyageRunningHourList = Entity.VoyageRunningHourList != null ? GetEntityClone(Entity.VoyageRunningHourList) : new List<VoyageRunningHour>(),
                EventDetails = Entity.EventDetails, SPAIsIncompleteEvent = Entity.SPAIsIncompleteEvent
            };
        }

        /// <summary>
        /// Clones each running hour with the element overload. A null list becomes an empty list.
        /// </summary>
        private List<VoyageRunningHour> GetEntityClone(List<VoyageRunningHour> voyageRunningHourList)
        {
            return voyageRunningHourList != null
                ? voyageRunningHourList.Select(obj => GetEntityClone(obj)).ToList()
                : new List<VoyageRunningHour>();
        }

        /// <summary>
        /// Copies every listed field, including Previous and Total, so totals recalculated by
        /// UpdatePrevRunHoursDetails carry over. Fields not listed here stay at their defaults in
        /// the copy.
        /// </summary>
        private VoyageRunningHour GetEntityClone(VoyageRunningHour runningHour)
        {
            return new VoyageRunningHour()
            {
                VrhId = runningHour.VrhId,
                PartName = runningHour.PartName,
                Previous = runningHour.Previous,
                Daily = runningHour.Daily,
                Total = runningHour.Total,
                PowerOutput = runningHour.PowerOutput,
                FieldName = runningHour.FieldName,
                SpaId = runningHour.SpaId,
                VesId = runningHour.VesId,
                PosId = runningHour.PosId,
                EvpId = runningHour.EvpId,
                PartCode = runningHour.PartCode,
                SortIndex = runningHour.SortIndex
            };
        }

        /// <summary>
        /// Element-wise copy of the passage breaks. A null input gives an empty list.
        /// </summary>
        private List<SeaPassageBreak> GetEntityClone(List<SeaPassageBreak> seaPassageBreaks)
        {
            return seaPassageBreaks != null ? seaPassageBreaks.Select(obj => GetEntityClone(obj)).ToList() : new List<SeaPassageBreak>();
        }

        /// <summary>
        /// Element-wise copy of the synopsis entries. A null input gives an empty list.
        /// </summary>
        private List<SeapassageNoonSynopsis> GetEntityClone(List<SeapassageNoonSynopsis> noonSynops)
        {
            return noonSynops != null ? noonSynops.Select(obj => GetEntityClone(obj)).ToList() : new List<SeapassageNoonSynopsis>();
        }

        /// <summary>
        /// Field-by-field break copy, including IsDeleted, so deleted breaks stay deleted in the
        /// copy and the break rule still skips them.
        /// </summary>
        private SeaPassageBreak GetEntityClone(SeaPassageBreak seaPassageBreak)
        {
            return new SeaPassageBreak()
            {
                SpbOutServ = seaPassageBreak.SpbOutServ,
                SpbId = seaPassageBreak.SpbId,
                SpaId = seaPassageBreak.SpaId,
                PosId = seaPassageBreak.PosId,
                PlkIdBreakInPassageType = seaPassageBreak.PlkIdBreakInPassageType,
                PlaId = seaPassageBreak.PlaId,
                OutDistance = seaPassageBreak.OutDistance,
                Lsfo = seaPassageBreak.Lsfo,
                Lng = seaPassageBreak.Lng,
                SpbLngcargo = seaPassageBreak.SpbLngcargo,
                To = seaPassageBreak.To,
                IsOutOfService = seaPassageBreak.IsOutOfService,
                Go = seaPassageBreak.Go,
                From = seaPassageBreak.From,
                Fo = seaPassageBreak.Fo,
                Do = seaPassageBreak.Do,
                Comments = seaPassageBreak.Comments,
                ActivityTypeNameType = seaPassageBreak.ActivityTypeNameType,
                ActivityTypeNameId = seaPassageBreak.ActivityTypeNameId,
                ActivityTypeName = seaPassageBreak.ActivityTypeName,
                BreakTime = seaPassageBreak.BreakTime,
                PlkIdOffHireType = seaPassageBreak.PlkIdOffHireType,
                IsDeleted = seaPassageBreak.IsDeleted,
                VesId = seaPassageBreak.VesId
            };
        }

        /// <summary>
        /// Field-by-field synopsis copy, keeping FromDate, ToDate and IsDeleted, which the synopsis
        /// rules depend on.
        /// </summary>
        private SeapassageNoonSynopsis GetEntityClone(SeapassageNoonSynopsis noonSynopsis)
        {
            return new SeapassageNoonSynopsis()
            {
                AvgSpeed = noonSynopsis.AvgSpeed,
                Comment = noonSynopsis.Comment, Course = noonSynopsis.Course,
                DistanceByEngine = noonSynopsis.DistanceByEngine,
                DistanceOnPassage = noonSynopsis.DistanceOnPassage,
                Effect = noonSynopsis.Effect, FromDate = noonSynopsis.FromDate,
                MasterOrderedSpeed = noonSynopsis.MasterOrderedSpeed,
                PlkIdSignificantCurrent = noonSynopsis.PlkIdSignificantCurrent, PosId = noonSynopsis.PosId,
                IsDeleted = noonSynopsis.IsDeleted, SpaId = noonSynopsis.SpaId,
                SpeedOverGround = noonSynopsis.SpeedOverGround, SpnId = noonSynopsis.SpnId,
                TimeDifference = noonSynopsis.TimeDifference, ToDate = noonSynopsis.ToDate,
                TypeId = noonSynopsis.TypeId, TypeName = noonSynopsis.TypeName, UpdatedBy = noonSynopsis.UpdatedBy
            };
        }

        /// <summary>
        /// Field-by-field copy of the noon weather section, including every field the weather rules
        /// read.
        /// </summary>
        private NoonReportWeather GetEntityClone(NoonReportWeather noonReportWeather)
        {
            return new NoonReportWeather() { WindDir = noonReportWeather.WindDir, WaveDir = noonReportWeather.WaveDir, VesId = noonReportWeather.VesId, SwellLen = noonReportWeather.SwellLen, SwellHeig = noonReportWeather.SwellHeig, SwellDir = noonReportWeather.SwellDir, SpaTrueWindSpeed = noonReportWeather.SpaTrueWindSpeed, SpaTrueWindDirection = noonReportWeather.SpaTrueWindDirection, SpaSeaTemp = noonReportWeather.SpaSeaTemp, SpaSeaState = noonReportWeather.SpaSeaState, WindForce = noonReportWeather.WindForce, SpaSeaHeig = noonReportWeather.SpaSeaHeig, SpaPitchRoll = noonReportWeather.SpaPitchRoll, SpaId = noonReportWeather.SpaId, SpaCurrent = noonReportWeather.SpaCurrent, SpaBarPressure = noonReportWeather.SpaBarPressure, SpaBarMovement = noonReportWeather.SpaBarMovement, SpaBadWeatherHrs = noonReportWeather.SpaBadWeatherHrs, SpaBadWeatherDist = noonReportWeather.SpaBadWeatherDist, SpaAirTemp = noonReportWeather.SpaAirTemp, PosId = noonReportWeather.PosId, PlaId = noonReportWeather.PlaId, SpaSeaDir = noonReportWeather.SpaSeaDir, WindSpeed = noonReportWeather.WindSpeed };
        }

        /// <summary>
        /// Field-by-field copy of the draft section.
        /// </summary>
        private NoonReportVesselDraft GetEntityClone(NoonReportVesselDraft noonReportVesselDraft)
        {
            return new NoonReportVesselDraft() { PlaId = noonReportVesselDraft.PlaId, PosId = noonReportVesselDraft.PosId, SpaDraftMeanD = noonReportVesselDraft.SpaDraftMeanD, SpaDraftMidD = noonReportVesselDraft.SpaDraftMidD, SpaDrftAftD = noonReportVesselDraft.SpaDrftAftD, SpaDrftFwdD = noonReportVesselDraft.SpaDrftFwdD, SpaId = noonReportVesselDraft.SpaId, VesId = noonReportVesselDraft.VesId };
        }

        /// <summary>
        /// Field-by-field copy of the slip and power section, including VesCountFit and the
        /// rollover fields that gate the slip rules.
        /// </summary>
        private NoonReportSlipAndPowerOutput GetEntityClone(NoonReportSlipAndPowerOutput noonReportSlipAndPowerOutput)
        {
            return new NoonReportSlipAndPowerOutput() { TrueSlip = noonReportSlipAndPowerOutput.TrueSlip, TotRev2 = noonReportSlipAndPowerOutput.TotRev2, TotRev1 = noonReportSlipAndPowerOutput.TotRev1, TotRev = noonReportSlipAndPowerOutput.TotRev, SpaSfoc = noonReportSlipAndPowerOutput.SpaSfoc, SpaId = noonReportSlipAndPowerOutput.SpaId, SpaAvgBhp = noonReportSlipAndPowerOutput.SpaAvgBhp, Rpm = noonReportSlipAndPowerOutput.Rpm, VesCountFit = noonReportSlipAndPowerOutput.VesCountFit, PowerOutputTurbGen = noonReportSlipAndPowerOutput.PowerOutputTurbGen, PowerOutputMe = noonReportSlipAndPowerOutput.PowerOutputMe, PowerOutputDieselEng = noonReportSlipAndPowerOutput.PowerOutputDieselEng, PosId = noonReportSlipAndPowerOutput.PosId, ObsSlip = noonReportSlipAndPowerOutput.ObsSlip, MainEngineLoad = noonReportSlipAndPowerOutput.MainEngineLoad, CounterRolloverAt = noonReportSlipAndPowerOutput.CounterRolloverAt, CounterRollover = noonReportSlipAndPowerOutput.CounterRollover, CargoReefer = noonReportSlipAndPowerOutput.CargoReefer, PowerOutputShaftGen = noonReportSlipAndPowerOutput.PowerOutputShaftGen, VesId = noonReportSlipAndPowerOutput.VesId };
        }

        /// <summary>
        /// Field-by-field navigation copy. DistanceByEngine is set from DistLog converted to
        /// decimal, not from the source's DistanceByEngine, so the copy's two distance fields
        /// agree.
        /// </summary>
        private NoonReportNavigation GetEntityClone(NoonReportNavigation noonReportNvaigation)
        {
            return new NoonReportNavigation()
                {
                    PosAttributeLookup = noonReportNvaigation.PosAttributeLookup,
                    PosId = noonReportNvaigation.PosId,
                    Poslist = noonReportNvaigation.Poslist,
                    PosStatus3 = noonReportNvaigation.PosStatus3,
                    ShipTime = noonReportNvaigation.ShipTime,
                    NewShipTime = noonReportNvaigation.NewShipTime,
                    SpaComment = noonReportNvaigation.SpaComment,
                    SpaDesc = noonReportNvaigation.SpaDesc,
                    SpaId = noonReportNvaigation.SpaId,
                    PlaId = noonReportNvaigation.PlaId,
                    SpaNewLat1 = noonReportNvaigation.SpaNewLat1,
                    SpaNewLong1 = noonReportNvaigation.SpaNewLong1,
                    SpaNewLong2 = noonReportNvaigation.SpaNewLong2,
                    SpaSecurity = noonReportNvaigation.SpaSecurity,
                    Speed = noonReportNvaigation.Speed,
                    SpeedOverGround = noonReportNvaigation.SpeedOverGround,
                    SteamD = noonReportNvaigation.SteamD,
                    SteamTime = noonReportNvaigation.SteamTime,
                    TimeZone = noonReportNvaigation.TimeZone,
                    SpaNewLat2 = noonReportNvaigation.SpaNewLat2,
                    OutServTime = noonReportNvaigation.OutServTime,
                    OutServD = noonReportNvaigation.OutServD,
                    Long3 = noonReportNvaigation.Long3,
                    BreakTime = noonReportNvaigation.BreakTime,
                    BreakTimeD = noonReportNvaigation.BreakTimeD,
                    Course = noonReportNvaigation.Course,
                    Date = noonReportNvaigation.Date,
                    DistanceByEngine = noonReportNvaigation.DistLog == null ? (decimal?)null : (decimal)noonReportNvaigation.DistLog,
                    DistGo = noonReportNvaigation.DistGo,
                    DistLog = noonReportNvaigation.DistLog,
                    DisToGr = noonReportNvaigation.DisToGr,
                    RenteviaEntryDate = noonReportNvaigation.RenteviaEntryDate,
                    RenteviaExitDate = noonReportNvaigation.RenteviaExitDate,
                    EtaDate = noonReportNvaigation.EtaDate,
                    IdldoMebrCp = noonReportNvaigation.IdldoMebrCp,
                    IdldoMecp = noonReportNvaigation.IdldoMecp,
                    IsDeleted = noonReportNvaigation.IsDeleted,
                    Lat1 = noonReportNvaigation.Lat1,
                    Lat2 = noonReportNvaigation.Lat2,
                    Lat3 = noonReportNvaigation.Lat3,
                    Long1 = noonReportNvaigation.Long1,
                    Long2 = noonReportNvaigation.Long2,
                    TimeZoneClock = noonReportNvaigation.TimeZoneClock,
                    VesId = noonReportNvaigation.VesId,
                    SpaReferenceId = noonReportNvaigation.SpaReferenceId,
                    SpaRouteChanged = noonReportNvaigation.SpaRouteChanged,
                    PlkIdRouteChangeReason = noonReportNvaigation.PlkIdRouteChangeReason,
                    SpaFuelChangeOverEndDateTime = noonReportNvaigation.SpaFuelChangeOverEndDateTime,
                    SpaFuelChangeOverStartDateTime = noonReportNvaigation.SpaFuelChangeOverStartDateTime,
                    SpaReferenceInfo = noonReportNvaigation.SpaReferenceInfo,
                    SpaRefInfo = noonReportNvaigation.SpaRefInfo,
                    SpaDisByECDIS = noonReportNvaigation.SpaDisByECDIS
                };
        }

        /// <summary>
        /// Field-by-field copy of the fresh water and lube oil section.
        /// </summary>
        private NoonReportFreshWaterLubeOil GetEntityClone(NoonReportFreshWaterLubeOil noonReportFreshWaterLubeOil)
        {
            return new NoonReportFreshWaterLubeOil() { SpaGeneralLubeOilProduction = noonReportFreshWaterLubeOil.SpaGeneralLubeOilProduction, SpaGeneralLubeOilConsumption = noonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption, SpaFwTechRob = noonReportFreshWaterLubeOil.SpaFwTechRob, SpaFwTechGener = noonReportFreshWaterLubeOil.SpaFwTechGener, SpaFwTechCons = noonReportFreshWaterLubeOil.SpaFwTechCons, SpaFwRob = noonReportFreshWaterLubeOil.SpaFwRob, SpaFwGener = noonReportFreshWaterLubeOil.SpaFwGener, SpaFwCons = noonReportFreshWaterLubeOil.SpaFwCons, SpaCrankCaseRob = noonReportFreshWaterLubeOil.SpaCrankCaseRob, SpaCrankCaseProdcution = noonReportFreshWaterLubeOil.SpaCrankCaseProdcution, SpaCrankCaseConsumption = noonReportFreshWaterLubeOil.SpaCrankCaseConsumption, SpaClyLubeOilRob = noonReportFreshWaterLubeOil.SpaClyLubeOilRob, SpaClyLubeOilProduction = noonReportFreshWaterLubeOil.SpaClyLubeOilProduction, SpaClyLubeOilConsumption = noonReportFreshWaterLubeOil.SpaClyLubeOilConsumption, SpaAuxLubeOilRob = noonReportFreshWaterLubeOil.SpaAuxLubeOilRob, SpaAuxLubeOilProduction = noonReportFreshWaterLubeOil.SpaAuxLubeOilProduction, SpaAuxLubeOilConsumption = noonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption, PosId = noonReportFreshWaterLubeOil.PosId, PlaId = noonReportFreshWaterLubeOil.PlaId, SpaGeneralLubeOilRob = noonReportFreshWaterLubeOil.SpaGeneralLubeOilRob, SpaId = noonReportFreshWaterLubeOil.SpaId };
        }

        /// <summary>
        /// Field-by-field copy of the waste and capacity section.
        /// </summary>
        private NoonReportConsumptionCapacityRob GetEntityClone(NoonReportConsumptionCapacityRob noonReportConsumptionCapacityRob)
        {
            return new NoonReportConsumptionCapacityRob() { SpaSlopProductionQty = noonReportConsumptionCapacityRob.SpaSlopProductionQty, SpaSewageProductionQty = noonReportConsumptionCapacityRob.SpaSewageProductionQty, SpaRobsludge = noonReportConsumptionCapacityRob.SpaRobsludge, SpaRobslops = noonReportConsumptionCapacityRob.SpaRobslops, SpaRobsewage = noonReportConsumptionCapacityRob.SpaRobsewage, SpaRobcow = noonReportConsumptionCapacityRob.SpaRobcow, SpaRobbilge = noonReportConsumptionCapacityRob.SpaRobbilge, SpaId = noonReportConsumptionCapacityRob.SpaId, SpaFreeCapacitySludge = noonReportConsumptionCapacityRob.SpaFreeCapacitySludge, SpaSludgeProductionQty = noonReportConsumptionCapacityRob.SpaSludgeProductionQty, SpaFreeCapacitySlops = noonReportConsumptionCapacityRob.SpaFreeCapacitySlops, SpaFreeCapacityCow = noonReportConsumptionCapacityRob.SpaFreeCapacityCow, SpaFreeCapacityBilge = noonReportConsumptionCapacityRob.SpaFreeCapacityBilge, SpaCapacitySludge = noonReportConsumptionCapacityRob.SpaCapacitySludge, SpaCapacitySlops = noonReportConsumptionCapacityRob.SpaCapacitySlops, SpaCapacitySewage = noonReportConsumptionCapacityRob.SpaCapacitySewage, SpaCapacityCow = noonReportConsumptionCapacityRob.SpaCapacityCow, SpaCapacityBilge = noonReportConsumptionCapacityRob.SpaCapacityBilge, SpaBilgeProductionQty = noonReportConsumptionCapacityRob.SpaBilgeProductionQty, PosId = noonReportConsumptionCapacityRob.PosId, VesId = noonReportConsumptionCapacityRob.VesId };
        }

        /// <summary>
        /// Returns null for a null list. GetEntityClone(NoonReportDetails) only calls it with a
        /// non-null list and supplies an empty list otherwise.
        /// </summary>
        private List<NoonReport24Hweather> GetEntityClone(List<NoonReport24Hweather> noonReport24Weather)
        {
            return noonReport24Weather != null ? noonReport24Weather.Select(obj => GetEntityClone(obj)).ToList() : null;
        }

        /// <summary>
        /// Field-by-field copy of one 24-hour weather record.
        /// </summary>
        private NoonReport24Hweather GetEntityClone(NoonReport24Hweather noonReport24Hweather)
        {
            return new NoonReport24Hweather() { PdrIdSwellDirection = noonReport24Hweather.PdrIdSwellDirection, PhwId = noonReport24Hweather.PhwId, PhwIsDeleted = noonReport24Hweather.PhwIsDeleted, PhwRecordedAt = noonReport24Hweather.PhwRecordedAt, PhwWindDir = noonReport24Hweather.PhwWindDir, PhwWindForce = noonReport24Hweather.PhwWindForce, PhwWindSpeed = noonReport24Hweather.PhwWindSpeed, SpaId = noonReport24Hweather.SpaId, WavId = noonReport24Hweather.WavId };
        }

        /// <summary>
        /// Returns null for a null list. The report-level clone supplies an empty list instead.
        /// </summary>
        private List<NoonReportComment> GetEntityClone(List<NoonReportComment> noonComments)
        {
            return noonComments != null ? noonComments.Select(obj => GetEntityClone(obj)).ToList() : null;
        }

        /// <summary>
        /// Copies each comment with its category key and IsDeleted flag, which the comment-category
        /// checks read.
        /// </summary>
        private NoonReportComment GetEntityClone(NoonReportComment noonComment)
        {
            return new NoonReportComment() { PncId = noonComment.PncId, PosId = noonComment.PosId, VesId = noonComment.VesId, SpaId = noonComment.SpaId, PlkIdCommentCategory = noonComment.PlkIdCommentCategory, NcrId = noonComment.NcrId, Comment = noonComment.Comment, IsDeleted = noonComment.IsDeleted };
        }

        /// <summary>
        /// A null fuel section gives a new empty NoonReportFuelRob. Otherwise every listed fuel
        /// field is copied one to one.
        /// </summary>
        private NoonReportFuelRob GetEntityClone(NoonReportFuelRob fuelRob)
        {
            return fuelRob != null ? new NoonReportFuelRob() { LngRob = fuelRob.LngRob, LngCargoRob = fuelRob.LngCargoRob, LsfoBoiler = fuelRob.LsfoBoiler, LsfoCargoHeat = fuelRob.LsfoCargoHeat, LsfoConsumption = fuelRob.LsfoConsumption, LsfoMainEngine = fuelRob.LsfoMainEngine, LsfoMainEngineBreak = fuelRob.LsfoMainEngineBreak, LsfoOther = fuelRob.LsfoOther, LsfoRob = fuelRob.LsfoRob, LsfoSulphur = fuelRob.LsfoSulphur, PosId = fuelRob.PosId, SpaDoDeball = fuelRob.SpaDoDeball, SpaDoInert = fuelRob.SpaDoInert, SpaDoTnkClean = fuelRob.SpaDoTnkClean, SpaFoDeball = fuelRob.SpaFoDeball, SpaFoInert = fuelRob.SpaFoInert, SpaFoTnkClean = fuelRob.SpaFoTnkClean, SpaGoDeball = fuelRob.SpaGoDeball, SpaGoInert = fuelRob.SpaGoInert, SpaGoTnkClean = fuelRob.SpaGoTnkClean, SpaId = fuelRob.SpaId, SpaLngDeball = fuelRob.SpaLngDeball, SpaLngCargoDeball = fuelRob.SpaLngCargoDeball, SpaLngInert = fuelRob.SpaLngInert, SpaLngCargoInert = fuelRob.SpaLngCargoInert, SpaLngTnkClean = fuelRob.SpaLngTnkClean, SpaLngCargoTnkClean = fuelRob.SpaLngCargoTnkClean, SpaLsfoDeball = fuelRob.SpaLsfoDeball, SpaLsfoInert = fuelRob.SpaLsfoInert, LngOther = fuelRob.LngOther, LngCargoOther = fuelRob.LngCargoOther, LngCargoMainEngineBreak = fuelRob.LngCargoMainEngineBreak, LngMainEngineBreak = fuelRob.LngMainEngineBreak, LngMainEngine = fuelRob.LngMainEngine, LngCargoMainEngine = fuelRob.LngCargoMainEngine, LngConsumption = fuelRob.LngConsumption, LngCargoConsumption = fuelRob.LngCargoConsumption, DoBoiler = fuelRob.DoBoiler, DoCargoHeat = fuelRob.DoCargoHeat, DoConsumption = fuelRob.DoConsumption, DoMainEngine = fuelRob.DoMainEngine, DoMainEngineBreak = fuelRob.DoMainEngineBreak, DoOther = fuelRob.DoOther, DoRob = fuelRob.DoRob, DoSulphur = fuelRob.DoSulphur, FoBoiler = fuelRob.FoBoiler, FoCargoHeat = fuelRob.FoCargoHeat, FoConsumption = fuelRob.FoConsumption, FoMainEngine = fuelRob.FoMainEngine, SpaLsfoTnkClean = fuelRob.SpaLsfoTnkClean, FoMainEngineBreak = fuelRob.FoMainEngineBreak, FoRob = fuelRob.FoRob, FoSulphur = fuelRob.FoSulphur, GoBoiler = fuelRob.GoBoiler, GoCargoHeat = fuelRob.GoCargoHeat, GoConsumption = fuelRob.GoConsumption, GoMainEngine = fuelRob.GoMainEngine, GoMainEngineBreak = fuelRob.GoMainEngineBreak, GoOther = fuelRob.GoOther, GoRob = fuelRob.GoRob, GoSulphur = fuelRob.GoSulphur, LngBoiler = fuelRob.LngBoiler, LngCargoBoiler = fuelRob.LngCargoBoiler, LngCargoHeat = fuelRob.LngCargoHeat, LngcargoCargoHeat = fuelRob.LngcargoCargoHeat, FoOther = fuelRob.FoOther, VesId = fuelRob.VesId } : new NoonReportFuelRob();
        }

        #endregion [Clone Methods]

        #region [Clean UP]

        /// <summary>
        /// Releases the fresh-water and fuel helpers that are set and clears each field, so a
        /// second call skips them. base.Cleanup runs last, after this class's own helpers are
        /// released.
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
            if (_fuelLngCargo != null)
            {
                _fuelLngCargo.Cleanup();
                _fuelLngCargo = null;
            }
            if (_fuelLsfo != null)
            {
                _fuelLsfo.Cleanup();
                _fuelLsfo = null;
            }
            base.Cleanup();
        }

        #endregion [Clean UP]
    }
}
