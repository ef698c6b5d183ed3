/*
 * Supplies user-facing validation and error texts as public string constants, which callers such
 * as ExternalFuelRobDetails select and, where a text has placeholders, fill through string.Format.
 * Texts without braces are shown as they stand, those with {0} expect one leading name, and
 * YouCannotUpdateThisMessage expects four arguments including two dates. Because every member is
 * const, its value is compiled into each calling assembly, so an edited text reaches a caller only
 * after that caller is rebuilt.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// The class holds nothing but constants, so it is used through its name, as in
    /// ExternalMessages.SulphurQtyNotValidMessage, and an instance carries no data.
    /// </summary>
    public class ExternalMessages
    {
        /// <summary>
        /// Texts ending in "is mandatory" report a missing value and those ending in "is not valid"
        /// a value that is present but rejected; none of these date texts has a placeholder, so
        /// they can be shown directly.
        /// </summary>
        public const string EventDateMandatoryMessage = "Event date is mandatory.";
        public const string EventFromDateMandatoryMessage = "Event from date is mandatory.";
        public const string EventToDateMandatoryMessage = "Event to date is mandatory.";
        public const string EventETADateMandatoryMessage = "Event ETA date is mandatory.";
        public const string EventDateNotValidMessage = "Event date is not valid.";
        public const string EventFromDateNotValidMessage = "Event from date is not valid.";
        public const string EventToDateNotValidMessage = "Event to date is not valid.";
        public const string EventRENTEVIAEntryDateNotValidMessage = "RENTEVIA entry date is not valid.";
        public const string EventRENTEVIAChangeOverStartDateNotValidMessage = "Fuel change over start date is not valid.";
        public const string EventRENTEVIAChangeOverEndDateNotValidMessage = "Fuel change over end date is not valid.";
        public const string EventRENTEVIAExitDateNotValidMessage = "RENTEVIA exit date is not valid.";
        public const string EventETADateNotValidMessage = "Event ETA date is not valid.";
        public const string DeadweightNotValidMessage = "Deadweight is not valid.";
        public const string LatitudeMandatoryMessage = "Latitude is mandatory.";
        public const string LatitudeNotValidMessage = "Latitude is not valid.";
        public const string LongitudeMandatoryMessage = "Longitude is mandatory.";
        /// <summary>
        /// A second counter rollover text with different wording exists as
        /// CounterRolloverAtMandatoryMessage, so what the user sees depends on which of the two
        /// names the caller picks.
        /// </summary>
        public const string CounterRolloverAtMandatory = "Counter rollover is mandatory.";
        public const string LongitudeNotValidMessage = "Longitude is not valid.";
        public const string CargoMandatoryMessage = "Cargo quantity is mandatory.";
        public const string CargoDetilsNotValidMessage = "Cargo quantity is mandatory.";
        public const string BallastMandatoryMessage = "Ballast quantity is mandatory.";
        public const string BallastDetilsNotValidMessage = "Ballast quantity is not valid.";
        public const string AtleastOneFuelOilMandatoryMessage = "At least one Fuel Oil is mandatory.";
        /// <summary>
        /// The four rob texts need string.Format with the item name as first argument, e.g. a name
        /// "Tank A" gives "Tank A rob qty. is not valid."; shown unformatted, the literal {0}
        /// reaches the user.
        /// </summary>
        public const string FuelOilDetilsNotValidMessage = "{0} rob qty. is not valid.";
        public const string AtleastOneLubeOilMandatoryMessage = "At least one Lube Oil is mandatory.";
        public const string LubeOilDetilsNotValidMessage = "{0} rob qty. is not valid.";
        public const string AtleastOneFreshWaterMandatoryMessage = "At least one Fresh Water is mandatory.";
        public const string FreshWaterDetilsNotValidMessage = "{0} rob qty. is not valid.";
        public const string WasteDetilsNotValidMessage = "{0} rob qty. is not valid.";
        /// <summary>
        /// TotalRevolutionMandatory and TotalRevolutionValidMessage further down carry nearly the
        /// same texts with a lower-case "revolution", so the capitalisation shown depends on the
        /// constant chosen.
        /// </summary>
        public const string TotalRevolutionMandatoryMessage = "Total Revolution is mandatory.";
        public const string TotalRevolutionNotValidMessage = "Total Revolution is not valid.";
        /// <summary>
        /// Draft texts come in mandatory and not valid pairs, except MeanDraftNotValidMessage,
        /// which has only the not valid form.
        /// </summary>
        public const string ForeDraftMandatoryMessage  = "Fore draft is mandatory.";
        public const string ForeDraftNotValidMessage  = "Fore draft is not valid.";
        public const string MidDraftMandatoryMessage  = "Mid draft is mandatory.";
        public const string MidDraftNotValidMessage  = "Mid draft is not valid.";
        public const string AftDraftMandatoryMessage  = "Aft draft is mandatory.";
        public const string AftDraftNotValidMessage  = "Aft draft is not valid.";
        public const string MeanDraftNotValidMessage  = "Mean draft is not valid.";
        public const string DistanceOnPassageMandatoryMessage  = "Distance on passage is mandatory.";
        public const string DistanceOnPassageNotValidMessage  = "Distance on passage is not valid.";
        public const string CourseMandatoryMessage  = "Course is mandatory.";
        public const string CourseNotValidMessage  = "Course is not valid.";
        public const string DistanceByEngineMandatoryMessage  = "Distance By Engine is mandatory.";
        public const string DistanceByEngineNotValidMessage  = "Distance By Engine is not valid.";
        public const string SpeedOverGroundMandatoryMessage  = "Speed Over Ground is mandatory.";
        public const string SpeedOverGroundNotValidMessage  = "Speed Over Ground is not valid.";
        /// <summary>
        /// These speed and distance texts take no arguments, unlike the quantity block below.
        /// </summary>
        public const string AverageSpeedNotValidMessage  = "Average Speed is not valid.";
        public const string DistGoNotValidMessage  = "Dist. to go is not valid.";
        public const string DistanceNotValidMessage  = "Distance is not valid.";
        public const string SwellDirectionMandatoryMessage  = "Swell Direction is mandatory.";
        public const string SwellHeightMandatoryMessage  = "Swell Height is mandatory.";
        public const string SwellLengthMandatoryMessage  = "Swell Length is mandatory.";
        public const string WindDirectionMandatoryMessage  = "Wind Direction is mandatory.";
        public const string SeaTempMandatoryMessage  = "Sea temperature is mandatory.";
        public const string SeaTempNotValidMessage  = "Sea temperature is not valid.";
        public const string WindSpeedMandatoryMessage  = "Wind Speed is mandatory.";
        public const string WindSpeedNotValidMessage  = "Wind Speed is not valid.";
        public const string WavesMandatoryMessage  = "Waves is mandatory.";
        public const string CurrentWavesMandatoryMessage  = "Current Waves is mandatory.";
        public const string AirTemperatureMandatoryMessage  = "Air temperature is mandatory.";
        public const string AirTemperatureNotValidMessage  = "Air temperature is not valid.";
        public const string AtmosphericPressureMandatoryMessage  = "Atmospheric pressure is mandatory.";
        public const string AtmosphericPressureNotValidMessage  = "Atmospheric pressure is not valid.";
        public const string PitchRollMandatoryMessage  = "Pitch and roll is mandatory.";
        public const string BadWeatherDistanceNotValidMessage  = "Bad weather distance is not valid.";
        public const string EngineLoadNotValidMessage  = "Engine Load is not valid.";
        public const string TotalRevolutionMandatory  = "Total revolution is mandatory.";
        public const string TotalRevolutionValidMessage  = "Total revolution is not valid.";
        /// <summary>
        /// The unit text in these four engine and generator messages is part of the string only;
        /// nothing here converts or checks units.
        /// </summary>
        public const string MainEnginekWhNotValidMessage  = "Main engine (kW/h) is not valid.";
        public const string DieselEnginekWhNotValidMessage  = "Diesel engine (kW/h) is not valid.";
        public const string TurboGeneratorkWhNotValidMessage  = "Turbo generator (kW/h) is not valid.";
        public const string ShaftGeneratorkWhNotValidMessage  = "Shaft generator (kW/h) is not valid.";
        public const string CounterRolloverAtMandatoryMessage = "Counter rollover at is mandatory.";
        public const string SFOCNotValidMessage = "SFOC is not valid.";
        public const string CargoReeferNotValidMessage = "CargoReefer is not valid.";
        public const string AverageBhpNotValidMessage = "Average (BHP) is not valid."; 

        /// <summary>
        /// Each text in this block puts its single argument first; GetValidationList in
        /// ExternalFuelRobDetails passes its typeName, so typeName "Fuel A" with
        /// MEConsumptionQtyNotValidMessage gives "Fuel A ME Consumption qty. is not valid.".
        /// </summary>
        public const string ConsumptionQtyNotValidMessage = "{0} Consumption qty. is not valid.";
        public const string ProductionQtyNotValidMessage = "{0} Production qty. is not valid.";
        public const string SuppliedQtyNotValidMessage = "{0} Supplied qty. is not valid.";
        public const string SulphurQtyNotValidMessage = "{0} Sulphur qty. is not valid.";
        public const string MEConsumptionQtyNotValidMessage = "{0} ME Consumption qty. is not valid.";
        public const string CargoQtyNotValidMessage = "{0} Cargo qty. is not valid.";
        public const string BoilerQtyNotValidMessage = "{0} Boiler qty. is not valid.";
        public const string DGConsumptionQtyNotValidMessage = "{0} DG Consumption qty. is not valid.";
        public const string OtherQtyNotValidMessage = "{0} Other qty. is not valid.";
        public const string DeBallastQtyNotValidMessage = "{0} DeBallast qty. is not valid.";
        public const string IGSQtyNotValidMessage = "{0} IGS qty. is not valid.";
        public const string TankCleaningQtyNotValidMessage = "{0} TankCleaning qty. is not valid.";
        /// <summary>
        /// ExternalFuelRobDetails uses this text both for a BreakConsumption outside its range and
        /// for a total consumption that exceeds the previous ROB, so those cases produce identical
        /// messages.
        /// </summary>
        public const string TotalConsumptionQtyNotValidMessage = "{0} Total consumption qty. is not valid."; 

        /// <summary>
        /// {0} takes the name placed before "Running hours"; the following mandatory text has no
        /// placeholder.
        /// </summary>
        public const string RunningHoursNotValidMessage = "{0} Running hours is not valid.";
        public const string AtleastOneEqpRunHrsMandatoryMessage = "At least one equipment running hours are mandatory."; 

        /// <summary>
        /// Like the running hours text, this one needs a single argument for {0} and also asks the
        /// user to add comments.
        /// </summary>
        public const string TotalRunningHoursNotValidAddCommentsMessage = "{0} Total Running hours is not valid please add comments.";
        public const string CommentsMandatoryMessage = "Comment is mandatory.";
        /// <summary>
        /// The 250 limit exists only in this text; whatever code enforces a comment length has to
        /// be kept in step with it by hand.
        /// </summary>
        public const string SpaCommentInvalidMessage = "Comment length cannot be greater than 250."; 

        /// <summary>
        /// Needs four arguments: {0} and {2} are inserted as they are, while {1} and {3} use the
        /// custom format dd MMM yyyy, so they should be date values; the month abbreviation follows
        /// the current culture.
        /// </summary>
        public const string YouCannotUpdateThisMessage = "To update {0} dated {1:dd MMM yyyy}, you need to complete previous {2} dated {3:dd MMM yyyy}.";
        /// <summary>
        /// The three literals are joined at compile time into one constant, and the \n starts a
        /// second line in the displayed message.
        /// </summary>
        public const string ImportedEventListInvalidMessage = "Imported event list is invalid for " +
                                                              "SEAPASSAGE ACTIVITY." +
                                                              "\nEvents should be start with BOSP";
        public const string BreakInPassageInvalidMessage = "Break In Passage details not valid";
        public const string PlannedRouteMandatory = "Planned route confirmation is mandatory.";
        /// <summary>
        /// {0} takes the name of the empty field, e.g. "Course" gives "Course cannot be blank".
        /// </summary>
        public const string FieldIsEmpty = "{0} cannot be blank";
        public const string SpaDateTimeGreaterMessage = "Est. EOSP date cannot be less than change in destination date.";
        /// <summary>
        /// The 0 to 100,000 range appears only in the text; a check that enforces it must use the
        /// same bounds.
        /// </summary>
        public const string DistanceToGoRange = "Distance to go should be between 0 to 100,000.";
    }
}
