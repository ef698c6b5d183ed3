/*
 * Holds the fixed text and numbers that the voyage reporting code shares: labels and column
 * headers with their units, message and tooltip text, patterns for export file names and
 * file-dialog filters, resource keys for geometries, templates and styles, messenger tokens, and a
 * few numeric limits. Every member is a compile-time constant except the base-address property,
 * which reads the app settings on each access, and the static Tec01 field. Constants are copied
 * into calling code when that code is built, so another assembly sees a changed value only after
 * it is rebuilt. Tokens, keys and codes match by their string value, so members that share a value
 * are interchangeable.
 */
namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Class Constant.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Composite format pattern with two date placeholders, each rendered as the abbreviated
        /// month name and four-digit year under the current culture. string.Format needs at least
        /// two arguments here or it throws a FormatException. The pattern carries no file
        /// extension.
        /// </summary>
        public const string VoyageDetailsExcelFileName = "VoyageDetails_{0:MMM yyyy}_{1:MMM yyyy}";
        /// <summary>
        /// File-dialog filter in description|pattern form. {0} goes into the description and {1}
        /// follows the asterisk, so it must start with the dot: "Workbook" and ".xlsx" give
        /// "Workbook Excel Files|*.xlsx".
        /// </summary>
        public const string ExcelFileFormat = "{0} Excel Files|*{1}";
        /// <summary>
        /// A single description/pattern pair, so a dialog using only this filter lists just files
        /// ending in .xml.
        /// </summary>
        public const string XmlFileFormat = "Xml Files|*.xml";

        /// <summary>
        /// The vessel core API's address, from the "VesselServiceCoreAPI" app setting as the vessel
        /// core API service reads it; queued tasks call report endpoints under it.
        /// </summary>
        public static string VesselServiceCoreAPIBaseUrl => System.Configuration.ConfigurationManager.AppSettings["VesselServiceCoreAPI"];

        /// <summary>
        /// Messenger token: the activities tab reloads the port alert header details when it is sent.
        /// </summary>
        public const string RefeshPortAlertHeaderDetails = "RefeshPortAlertHeaderDetails";

        /// <summary>
        /// 0.75 is the size of a pixel in points at 96 DPI (72 points per inch over 96 pixels per
        /// inch): 16 pixels × 0.75 = 12 points, and 12 points ÷ 0.75 = 16 pixels.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;

        /// <summary>
        /// Short codes compared as plain strings. C# string equality is ordinal and case-sensitive,
        /// so "sp" would not match "SP".
        /// </summary>
        public const string PositionListTypeSeaPassage = "SP";

        public const string SeaPassageTypeLoaded = "L";

        public const string SeaPassageTypeBallast = "B";

        /// <summary>
        /// The activity codes "NN" and "ESP" differ from the NOON and EOSP labels further down, so
        /// a code and its display name cannot stand in for each other.
        /// </summary>
        public const string PositionListDateStatus = "EST";
        public const string PositionListActivityNoonReport = "NN";
        public const string PositionListActivityEospReport = "ESP";

        public const string AddDocument = "AddDocument";

        public const string DeleteDocument = "DeleteDocument";

        /// <summary>
        /// Description and pattern pairs are separated by vertical bars. The final "All Files"
        /// entry joins the listed patterns with semicolons so that one choice shows every listed
        /// type. A new type needs a pattern both in its own pair and in that combined entry to
        /// appear in both places.
        /// </summary>
        public const string CloudDocumentUploadFileFilter =
            "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";

        /// <summary>
        /// Geometry keys are resource names; a resource lookup matches the string value, not the
        /// member name.
        /// </summary>
        public const string PlusGeometry = "PlusGeometry";

        public const string ViewGeometry = "ViewGeometry";

        public const string DeleteGeometry = "DeleteGeometry";

        public const string SeaPassage = "SEA PASSAGE";

        /// <summary>
        /// Messages shown as they stand. The strings with {0} below are format patterns and must go
        /// through string.Format first.
        /// </summary>
        public const string NotSeaPassageEvent = "This is not sea passage event.";
        public const string FAOPDoesntExists = "FAOP report is not created.";
        /// <summary>
        /// One placeholder: string.Format(MissingEvent, "2") gives "Noon report 2 missing".
        /// </summary>
        public const string MissingEvent = "Noon report {0} missing";

        public const string NotPortCallEvent = "This is not port call event.";

        public const string NoCharter = "No charter";

        public const string NoCruise = "No cruise";

        /// <summary>
        /// With FAOP as the argument this gives "FAOP report already created."; DuplicateEvent
        /// below wraps its argument the same way, as "Duplicate X.".
        /// </summary>
        public const string AlreadyExistEvent = "{0} report already created.";

        public const string UpdatedEvent = "Event updated";

        public const string CreateSeparateSeaPassageEvent = "Create separate SeaPassage activity to import this event.";
        public const string CreateSeparatePortCallEvent = "Create separate port call activity to import this event.";

        public const string DuplicateEvent = "Duplicate {0}.";

        public const string Responsibilities = "Responsibilities";

        public const string AddLabel = "Add";

        public const string EditLabel = "Edit";

        public const string EditGeometry = "EditGeometry";

        public const string DeleteLabel = "Delete";

        public const string ExportLabel = "Export";

        public const string ViewLabel = "View";

        /// <summary>
        /// Single compass letters, each stored as a one-character string rather than a char.
        /// </summary>
        public const string N = "N";
        public const string E = "E";
        public const string S = "S";
        public const string W = "W";

        /// <summary>
        /// Each caption carries its unit in parentheses as part of the text; no separate unit value
        /// exists here.
        /// </summary>
        public const string Distance = "Distance (nm)";

        public const string Speed = "Speed (knots)";

        public const string Arrived = "Arrived";

        /// <summary>
        /// Singular and plural forms of one message, left for the caller to choose by count:
        /// DayToGo with 1 gives "1 Day to go", and DaysToGo with 3 gives "3 Days to go".
        /// </summary>
        public const string DayToGo = "{0} Day to go";
        public const string DaysToGo = "{0} Days to go";

        /// <summary>
        /// These volume captions use the superscript character ³, while the line-broken variants
        /// further down write m3 with a plain digit.
        /// </summary>
        public const string CLO = "CLO (m³)";
        public const string CrankCase = "Crank Case (m³)";

        public const string Aux = "Aux (m³)";

        public const string General = "General (m³)";

        public const string Domestic = "Domestic (m³)";

        public const string Technical = "Technical (m³)";

        public const string Sludge = "Sludge (m³)";

        public const string Bilge = "Bilge (m³)";

        public const string Slops = "Slops (m³)";

        /// <summary>
        /// Sewage has separate black-water and grey-water captions here; SewageNewLine below has a
        /// single caption without that split.
        /// </summary>
        public const string Sewage = "Sewage Black Water(m³)";
        public const string SewageGreyWater = "Sewage Grey Water(m³)";

        /// <summary>
        /// The displayed fuel text comes from the value, not the member name: FO shows HFO and LSFO
        /// shows LFO.
        /// </summary>
        public const string FO = "HFO (mt)";

        public const string LSFO = "LFO (mt)";

        public const string DO = "DO (mt)";

        public const string GO = "GO (mt)";

        public const string LNG = "LNG (mt)";
        /// <summary>
        /// Two LNG captions besides LNG itself; the cargo one is displayed as boil-off.
        /// </summary>
        public const string BunkerLNG = "LNG Bunker (mt)";
        public const string CargoLNG = "Cargo Boil Off (mt)";

        /// <summary>
        /// A float literal of 1 × 10^20, well inside the float range of about 3.4 × 10^38. At this
        /// size a float keeps only about seven significant digits.
        /// </summary>
        public const float MaxQuantityLimit = 1E+20f;

        public const string FAOP = "FAOP";

        public const string NOON = "NOON";

        public const string EOSP = "EOSP";

        public const string ChangeInDestination = "Change In Destination";

        public const string DailyEventLog = "Daily Event Log";

        public const string AvgSpeedOverTooltip = "Average speed is more than chartered ordered.";

        public const string OnDeparture = "On Departure";

        public const string SeaDraftPassage = "Last Reported Event";

        #region EventAggregator Constants

        /// <summary>
        /// A sender and a receiver match on a token's value, so both sides must use the identical
        /// string.
        /// </summary>
        public const string RefreshSeaPassage = "RefreshSeaPassage";
        /// <summary>
        /// Holds "VesselId", the same value as VesselId further down, so either member yields an
        /// equal token or key.
        /// </summary>
        public const string VesseldConstant = "VesselId";
        public const string SelectedItemChangedConstant = "SelectedItemChanged";

        public const string VoyageAttachmentUpdated = "VoyageAttachmentUpdated";

        public const string SeaPassageActivityCreatedOrUpdated = "SeaPassageActivityCreatedOrUpdated";

        #region Voyage Activity

        /// <summary>
        /// The second token has its own value, so a receiver listening for the plain refresh does
        /// not match it.
        /// </summary>
        public const string RefreshVoyageActivities = "RefreshVoyageActivities";

        public const string RefreshVoyageActivitiesWithDateFilterChanged = "RefreshVoyageActivitiesWithDateFilterChanged";

        #endregion Voyage Activity

        #region Port Call
        /// <summary>
        /// Port call tokens, matched by value like the others in this region.
        /// </summary>
        public const string PortCallEventCreatedOrUpdated = "PortCallEventCreatedOrUpdated";
        public const string PortCallBunkerDetailCreatedOrUpdated = "PortCallBunkerDetailCreatedOrUpdated";
        public const string PortCallActivityUpdateHeaderDates = "PortCallActivityUpdateHeaderDates";
        public const string PortEventConditionResponseUpdated = "PortEventConditionResponseUpdated";

        #endregion Port Call

        #endregion EventAggregator Constants

        #region VoyageAdvancePortPlanningDetails

        /// <summary>
        /// Yes and No kept as text, so they compare with string values and not with booleans.
        /// </summary>
        public const string Yes = "Yes";
        public const string No = "No";

        public const string Inbound = "Inbound";

        public const string Outbound = "Outbound";

        #endregion VoyageAdvancePortPlanningDetails

        #region Vessels Type

        /// <summary>
        /// Vessel type names compared as case-sensitive strings.
        /// </summary>
        public const string LeisureVessel = "Leisure";

        public const string PassengerVessel = "Passenger";

        public const string OffShoreVessel = "Offshore";

        #endregion Vessels Type

        #region Charter

        public const string AddCharterTitle = "Add Charter";

        public const string AddCharterCruiseTitle = "Add Charter/Cruise";

        public const string AddCharterProjectTitle = "Add Charter/Project";

        public const string EditCharterTitle = "Edit Charter";

        public const string EditCharterCruiseTitle = "Edit Charter/Cruise";

        public const string EditCharterProjectTitle = "Edit Charter/Project";

        public const string ViewCharterCruiseTitle = "View Charter/Cruise";

        public const string ViewCharterProjectTitle = "View Charter/Project";

        public const string ViewCharterTitle = "View Charter";

        /// <summary>
        /// The value reads RefreshVoyageListing although the member name says Charter; anything
        /// matching on the token sees the value.
        /// </summary>
        public const string RefreshCharterListing = "RefreshVoyageListing";

        public const string PortCallActivity = "PortCallActivity";
        public const string PortDetails = "PortDetails";
        public const string VesselHeaderDetail = "VesselHeaderDetail";
        public const string EventRefresh = "EventRefresh";

        public const string BunkerDetailCreated = "BunkerDetailCreated";
        public const string BunkerDetailAdded = "BunkerDetailAdded";
        public const string BunkerDetailUpdated = "BunkerDetailUpdated";
        public const string ProjectCargo = "Project Cargo";

        #endregion Charter

        /// <summary>
        /// Same text as EditCharterTitle, so the two members give equal strings.
        /// </summary>
        public const string EditCharterlabel = "Edit Charter";

        public const string EditVoyagelabel = "Edit Voyage";

        #region add-edit-voyage-geometry

        /// <summary>
        /// Keys for views and geometries in this region, matched by their string values.
        /// </summary>
        public const string ViewName = "ViewName";

        public const string AdtalteFenCruiseGeometry = "AdtalteFenCruiseGeometry";
        public const string AddSeaPassageGeometry = "AddSeaPassageGeometry";
        public const string AddPortCallLocationGeometry = "AddPortCallLocationGeometry";
        public const string ImportExcelGeometry = "ImportExcelGeometry";
        public const string AtPortGeometry = "AtPortGeometry";

        public const string AdtalteFenTitle = "Add Voyage";
        public const string CharterCruiseLabel = "Charter/Cruise";
        public const string CharterProjectLabel = "Charter/Project";
        public const string VoyageLabel = "Voyage";

        #endregion add-edit-voyage-geometry

        public const string SeaPassageLabel = "Sea Passage";

        #region port-planning

        public const string PortPlanningLabel = "Port Planning";
        public const string PortCallLocationLabel = "Port Call / Location";
        public const string ImportCIICorrectionLabel = "Import CII Corrections";
        public const string ImportCIICorrectionTooltip = "Import CII Correction";
        public const string AdvPortPlanningLabel = "Adv. Port Planning";
        public const string AddAdvPortPlanning = "Add Advance Port Planning";
        public const string AdtalteFenSeaPassageTitle = "Add Voyage / Cruise Sea Passage";

        public const string NavigateToPortPlanningTitle = "Navigate to port planning";

        public const string AddPortCallLocation = "Add Voyage / Cruise Port Call/Location";

        #endregion port-planning

        public const string AddLaycanRequirementTitle = "Add Laycan Requirement";

        public const string EditLaycanRequirementTitle = "Edit Laycan Requirement";

        /// <summary>
        /// One-letter tug codes, D and A, compared as case-sensitive strings.
        /// </summary>
        public const string DepartureTug = "D";

        public const string ArrivalTug = "A";

        public const int TotalRunningHrsComponentCount = 5;

        public const string ROBTabTitle = "ROB";

        /// <summary>
        /// Header captions broken with \n so that each word or unit sits on its own line. For
        /// example, CrankCaseNewLine renders as three lines: Crank, Case and (m3).
        /// </summary>
        public const string FONewLine = "HFO\n(mt)";

        public const string CLONewLine = "CLO\n(m3)";

        public const string CrankCaseNewLine = "Crank\nCase\n(m3)";
        public const string AuxNewLine = "Aux\n(m3)";

        public const string GeneralNewLine = "General\n(m3)";

        public const string DomesticNewLine = "Domestic\n(m3)";

        public const string TechnicalNewLine = "Technical\n(m3)";

        public const string SludgeNewLine = "Sludge\n(m3)";

        public const string BilgeNewLine = "Bilge\n(m3)";

        public const string SlopsNewLine = "Slops\n(m3)";

        public const string SewageNewLine = "Sewage\n(m3)";

        public const string LSFONewLine = "LFO\n(mt)";

        public const string DONewLine = "DO\n(mt)";

        public const string GONewLine = "GO\n(mt)";

        public const string LNGBunkerNewLine = "LNG\nBunker (mt)";
        /// <summary>
        /// The cargo caption has a space after its line break, so its second line begins with a
        /// space.
        /// </summary>
        public const string LNGCargoNewLine = "Cargo\n Boil Off (mt)";

        /// <summary>
        /// The key values, OliSubType and OliType, differ in spelling from the member names; any
        /// match uses the value.
        /// </summary>
        public const string OilSubTypeKey = "OliSubType";

        public const string TotalVolumeKey = "TotalVolume";

        public const string TotalWeightKey = "TotalWeight";

        public const string OilTypeKey = "OliType";

        public const string Current = "Current";

        public const string VoyageActivity = "VoyageActivity";

        public const string ETAHistory = "ETA History";

        public const string CharterCruiseDocumentsTitle = "Charter/Cruise Documents";

        public const string CharterProjectDocumentsTitle = "Charter/Project Documents";

        public const string PortCallDocumentsTitle = "Port/Call Documents";

        public const string PortCargoOrBunkerEvent = "PortCargoOrBunkerEvent";

        /// <summary>
        /// Lowercase and ending in a period, so it reads as the tail of a sentence rather than a
        /// standalone label; BunkerEvent has the same shape.
        /// </summary>
        public const string CargoEvent = "cargo event.";

        public const string BunkerEvent = "bunker event.";

        public const string Fore = "Fore (m)";
        public const string Mid = "Mid (m)";
        public const string Aft = "Aft (m)";
        public const string Mean = "Mean (m)";
        public const string TankCapacities = "TankCapacities";
        public const string SpeedKts = "SPEED (Kts)";
        public const string UserSiteTypeForVessel = "VESSEL";
        /// <summary>
        /// A filled circle followed by a space, so text prefixed with it shows a bullet and a gap.
        /// NewLineChar below is a line feed only, with no carriage return.
        /// </summary>
        public const string FilledCircleChar = "● ";
        public const string NewLineChar = "\n";
        public const string VoyageVesselSetupGeometry = "VoyageVesselSetupGeometry";
        public const string ExcelExportGeometry = "ExcelExportGeometry";
        /// <summary>
        /// Export name pattern with four placeholders: the first follows the underscore, then comes
        /// a space, then the other three joined by hyphens. Arguments A, B, C and D give
        /// "CargoDetails_A B-C-D". The port-events, bunkering and sign-off patterns share this
        /// layout and also need four arguments.
        /// </summary>
        public const string CargoDetailsExcelFileName = "CargoDetails_{0} {1}-{2}-{3}";

        public const string PortEventsExcelFileName = "PortCallEventsDetails_{0} {1}-{2}-{3}";

        public const string GridHeaderRowStyle = "GridHeaderRowStyle";
        public const string GridDataRowStyle = "GridDataRowStyle";

        public const string AgentListReportMessage = "Please select any one filter to proceed";

        public const string CompleteLabel = "Complete";

        public const string SaveLabel = "Save";

        public const double BarLabelPixelHeight = 11d;

        public const double MaxGraphPixelHeight = 96d;

        /// <summary>
        /// {0} is the hour count, so 24 gives "Deck Log Weather Extract for last 24 Hours"; the
        /// member name fixes 24 but the text does not.
        /// </summary>
        public const string Weather24HoursLabel = "Deck Log Weather Extract for last {0} Hours";

        /// <summary>
        /// Two placeholders: {0} names the report and {1} sits before PM in the text.
        /// InvalidBetweenNoonReportEvent below takes only one argument.
        /// </summary>
        public const string InvalidNoonReportEvent = "We cannot import {0} Noon Report. Kindly create Noon Report {1} PM manually in shipsure application.";
        public const string InvalidBetweenNoonReportEvent = "We cannot import {0} Report.";

        #region Fuel-Oil-Details-Template-Columns

        public const string NavigateBunkerTab = "NavigateBunkerTab";

        public const string NavigateBunkerEvent = "NavigateBunkerEvent";

        public const string VoyageDailyOrderDetails = "VoyageDailyOrderDetails";

        public const string PositionListId = "PositionListId";

        public const string VesselId = "VesselId";

        #region fuel-oil-details
        public const string FuelStartChangeOver = "Fuel Start Change Over";
        public const string FuelCompleteChangeOver = "Fuel Complete Change Over";
        public const string GenericFuelROBTextBlock = "GenericFuelROBTextBlock";
        public const string GenericFuelROBNumericUpdDown = "GenericFuelROBNumericUpdDown";
        public const string GenericFuelROBNotes = "GenericFuelROBNotes";
        public const string GenericReadOnlyTemplate = "GenericReadOnlyTemplate";
        public const string CustomGridCell = "CustomGridCell";
        public const string GridViewCellReadOnlyStyle = "GridViewCellReadOnlyStyle";
        public const string VoyAdjustmentGridViewCellZeroPaddingStyle = "VoyAdjustmentGridViewCellZeroPaddingStyle";

        #endregion fuel-oil-details

        #region consumption

        public const string FuelConsumptionParameterNumericCellTemplate = "FuelConsumptionParameterNumericCellTemplate";

        public const string FuelConsumptionParameterCellTemplate = "FuelConsumptionParameterCellTemplate";

        public const string GridViewCellCustomFuelConsumptionReadOnlyStyle = "GridViewCellCustomFuelConsumptionReadOnlyStyle";

        public const string FuelConsumptionHeaderStyle = "FuelConsumptionHeaderStyle";

        public const string FuelConsumptionGridViewHeaderCellStyle = "FuelConsumptionGridViewHeaderCellStyle";

        public const string GradeName = "GradeName";

        #endregion consumption

        #region bunkering

        /// <summary>
        /// GLAS codes are kept as full strings with their leading zeros; parsing them as numbers
        /// would drop the zeros and break a string match.
        /// </summary>
        public const string BunkeringDebunkering = "GLAS00000475";

        public const string RobAdjust = "GLAS00000296";

        public const string Grade = "Grade";

        #endregion bunkering

        #region faop

        public const string EditFAOP = "Edit FAOP";
        public const string ViewFAOP = "View FAOP";
        public const string AddFAOP = "Add FAOP";

        #endregion faop

        #region voyage adjustment

        /// <summary>
        /// Digits stored as strings, so they compare with text such as "1" and not with integers.
        /// </summary>
        public const string One = "1";
        public const string Two = "2";
        public const string Three = "3";
        public const string Four = "4";
        public const string Five = "5";
        public const string Six = "6";

        /// <summary>
        /// Parameter names matched by their string values.
        /// </summary>
        public const string DataTypeParam = "DataType";

        public const string IsMandatoryParam = "IsMandatory";

        public const string MandatoryIdsParam = "MandatoryIds";

        public const string VoyageAdjusmentParameterCellEditTemplate = "VoyageAdjusmentParameterCellEditTemplate";

        public const string VoyageAdjusmentParameterCellTemplate = "VoyageAdjusmentParameterCellTemplate";

        public const string VoyageAdjusmentCustomParameterCellTemplate = "VoyageAdjusmentCustomParameterCellTemplate";

        public const string VoyageAdjusmentDoubleParameterCellTemplate = "VoyageAdjusmentDoubleParameterCellTemplate";

        public const string VoyageAdjusmentParameterCellTemplateHeaderStyle = "VoyageAdjusmentParameterCellTemplateHeaderStyle";

        public const string VoyageAdjusmentGridViewHeaderCellStyle = "VoyageAdjusmentGridViewHeaderCellStyle";

        public const string GridViewRequiredHeaderCellStyle = "GridViewRequiredHeaderCellStyle";

        public const string GridViewHeaderCellStyle = "GridViewHeaderCellStyle";
        public const string ParameterValueText = "ParameterValue";

        public const string BunkeringDetailsExport = "BunkeringDetails_{0} {1}-{2}-{3}";
        public const string ConsumptionTemplate = "ConsumptionTemplate";

        public const string ConsumptionHeaderGroupText = "CONSUMPTION (mt)";

        public const string ConsumptionGroup = "ConsumptionGroup";

        public const string ConsumptionHeaderStyle = "ConsumptionHeaderStyle";
        public const string ApplicableUnits = "ApplicableUnits";
        public const string ApplicableCategories = "ApplicableCategories";
        /// <summary>
        /// Another GLAS code, kept as a string with its leading zeros like those above.
        /// </summary>
        public const string PreviousROB = "GLAS00000005";
        public const string SignOffDocumentExcelFileName = "SignOffDocument_{0} {1}-{2}-{3}";
        public const string BunkeringFuelAdditionalColumnCellValueTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate";
        public const string RobGroup = "ROBGroup";

        public const string RobHeaderGroupText = "ROB (mt)";

        public const string BunkeringFuelAdditionalColumnEditCellTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate";

        #endregion voyage adjustment

        public const string BunkeringFuelAdditionalColumnFooterDataStyle = "GridViewDataColumnFooterDataStyle";

        public const string AdditionalColumnFooterCellStyle = "AdditionalColumnFooterCellStyle";

        /// <summary>
        /// Binding path prefix: string.Format(DynamicColumnDataMemberBindingPrefix, 2) gives
        /// "Columns[2].", and a member name appended after the trailing dot completes the path.
        /// </summary>
        public const string DynamicColumnDataMemberBindingPrefix = "Columns[{0}].";

        #endregion Fuel-Oil-Details-Template-Columns
        public const string ExclamationWithEllipseGeometry = "ExclamationWithEllipseGeometry";

        /// <summary>
        /// Six-digit hex colors in #RRGGBB form, with no alpha part.
        /// </summary>
        public const string WorkOrderTagColor = "#EBEBAD";
        public const string DefectTagColor = "#FFD7B3";

        public const string RefreshDaughterCraftLaunchReturnLogs = "RefreshDaughterCraftLaunchReturnLogs";

        public const string IceConditionEntry = "Ice Condition Entry";
        public const string IceConditionExit = "Ice Condition Exit";
        public const string GoToStatementofFacts = "Go To Statement Of Facts";
        public const string ok = "Ok";
        /// <summary>
        /// {0} appears twice and {1} once, and \" puts literal quotes around Yes. For example,
        /// IceConditionEntry and CompletingSeapassage as arguments give: Ice Condition Entry event
        /// is not present. Please enter Ice Condition Entry event before completing Sea passage or
        /// Vessel in Ice condition should be "Yes".
        /// </summary>
        public const string IceConditionExistDialogMessage = "{0} event is not present. Please enter {0} event before {1} or Vessel in Ice condition should be \"Yes\"";
        public const string IceConditionExistEntryExitMessage = "{0} event is not present. Please enter {0} event.";
        public const string CompletingSeapassage = "completing Sea passage";
        public const string StartingPortcallEvent = "starting port call event";
        /// <summary>
        /// Three more GLAS codes, kept as strings with their leading zeros.
        /// </summary>
        public const string OtherEventTotalConsumption = "GLAS00000455";
        public const string OtherEventTankConsumption = "GLAS00000454";
        public const string OtherEventDensity = "GLAS00000457";
        public const string ShiptoShipTransfer = "Ship to Ship Transfer (STS) Completed";
        public const string ShiptoShipTransferCommenced = "Ship to Ship Transfer (STS) Commenced";
        public const string SaveDataCorrectionReason = "SaveDataCorrectionReason";
        public const string SubmitToVerifier = "Submit To Verifier";
		/// <summary>
		/// Eight hex digits in #AARRGGBB form: alpha FF is fully opaque, followed by red FF, green
		/// 29 and blue 05.
		/// </summary>
		public const string RedColorHex = "#FFFF2905";

        public const string CIIUpdated = "CIIUpdated";

        /// <summary>
        /// A decimal cap with two fractional digits; 9999.99 is the largest value with four integer
        /// digits and two decimals.
        /// </summary>
        public const decimal MaxRobOrConsumpValue = 9999.99m;

        /// <summary>
        /// Noon written as decimal hours on a 24-hour clock.
        /// </summary>
        public const decimal NoonReportHour = 12.00m;

		/// <summary>
		/// A static field rather than a const, so its value is read from this class at run time
		/// instead of being copied into callers.
		/// </summary>
		public static string Tec01 = "Technical Defect";
	}
}
