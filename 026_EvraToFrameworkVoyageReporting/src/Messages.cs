/*
 * Holds the program's user-facing text for voyage reporting as compile-time string constants. The
 * text covers confirmations, validation errors, alerts and prompts for sea passage, port call,
 * noon report, bunkering, documents, charters, CII correction, verification and launch or return
 * events. The class has no state, no methods and no required call order: callers read a constant
 * by name and show it, either as is or after filling its numbered slots. Strings containing {0},
 * {1} or {2} are composite format strings, so the caller supplies the values. Strings without
 * slots are complete text.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Static class whose members are all public const strings, reached as Messages.Name. Because
    /// they are const, the C# compiler copies each value into every assembly that uses it. Changing
    /// a value here therefore reaches other assemblies only after those assemblies are rebuilt.
    /// </summary>
    public static class Messages
    {
        #region Sea Passage Events




        /// <summary>
        /// Has two slots. {0} is a noun shown after the fixed word "The", and {1} is the point up
        /// to which entries are approved. For example, "noon report" fills it as "The noon report
        /// has been approved till …", followed by whatever text is passed as {1}.
        /// </summary>
        public const string CutOffDateMessage = "The {0} has been approved till {1}. No past dated entries can be added.";

        #endregion   
        #region Offhire
        /// <summary>
        /// Fixed text with no slots, so it can be shown directly. It has no braces, so running it
        /// through string.Format returns it unchanged.
        /// </summary>
        public const string SubmitDischargeSuccess = "Selected event successfully sent for approval";
        #endregion

        #region CommonMessages
        /// <summary>
        /// General empty-result text with no slots. It is separate from NoDetailsFoundForExport, so
        /// changing one leaves the other untouched.
        /// </summary>
        public const string NoDetailsFound = "No details found.";
        /// <summary>
        /// The activity, vessel and port prompts are three separate fixed strings. Changing the
        /// wording of one does not change the other two.
        /// </summary>
        public const string PortCallLocationActivity = "Please select the activity";

        public const string PortCallLocationVessel = "Please select the Vessel";

        public const string PortCallLocationPort = "Please select the port";
        #endregion
        #region RecordUpdationMessages
        /// <summary>
        /// Single-slot success text. {0} is the subject placed before the fixed words, so "Tug
        /// details" gives "Tug details saved successfully". DeleteConfirmationMessage,
        /// SaveFailMessage and DeleteFailMessage share this one-slot shape.
        /// </summary>
        public const string SaveConfirmMessage = "{0} saved successfully";

        /// <summary>
        /// Fixed-subject version of SaveConfirmMessage with "Record" already in the text, so it
        /// needs no formatting.
        /// </summary>
        public const string RecordSaveConfirmMessage = "Record saved successfully";


        /// <summary>
        /// {0} is the deleted item placed first, so "Charter" gives "Charter deleted successfully".
        /// </summary>
        public const string DeleteConfirmationMessage = "{0} deleted successfully";

        public const string DescriptionMissingMessage = "Description cannot be blank";

        /// <summary>
        /// Failure counterpart of SaveConfirmMessage with the same single slot. "Record" gives
        /// "Record save failed".
        /// </summary>
        public const string SaveFailMessage = "{0} save failed";

        public const string DeleteFailMessage = "{0} delete failed";
        #endregion
        #region Validations

        #region General
        /// <summary>
        /// Fixed validation text for a change in destination entered after End Of Sea Passage. It
        /// has no slots.
        /// </summary>
        public const string EOSPArrived = "Cannot enter a Change in Destination after End Of Sea Passage has arrived.";

        public const string QuantityRequiredBlankMessage = "Qauntity required cannot be blank.";

        public const string QuantityRequiredGreaterThanZero = "Quantity required cannot be less than zero.";

        /// <summary>
        /// {0} carries the upper bound. Formatting with 500 gives "Quantity required cannot be more
        /// than 500." Passing this string to string.Format without an argument throws a
        /// FormatException, because slot 0 has nothing to fill it.
        /// </summary>
        public const string QuantityRequiredInvalidMessage = "Quantity required cannot be more than {0}.";

        public const string QuantityRequiredIncorrectMessage = "Quantity required invalid.";

        /// <summary>
        /// Fixed text with no slots. It names main engine and diesel generator hours together as
        /// one requirement.
        /// </summary>
        public const string AtLeastOneMEOrDGMandatoryMessage = "At least one main engine or diesel generator hours is required for running hours";

        /// <summary>
        /// {0} is the business time figure placed after "business time". For example, 24 gives
        /// "…cannot be greater than business time 24, Please enter comments."
        /// </summary>
        public const string TotalDGRunningHoursGreaterThanBusinessTimeMessage = "Total diesel generator running hours cannot be greater than business time {0}, Please enter comments.";

        /// <summary>
        /// General form of the previous message with two slots. {0} is the part name and {1} the
        /// time limit, so "boiler" and 12 give "Total boiler running hours cannot be greater than
        /// time 12, Please enter comments."
        /// </summary>
        public const string TotalPartNameRunningHoursGreaterThanTimeMessage = "Total {0} running hours cannot be greater than time {1}, Please enter comments.";

        public const string AtLeastOneEquipmentRunningHourMandatoryMessage = "At least one equipment running hours are mandatory.";

        public const string DieselGeneratorCommentMandatory = "Enter the comment for diesel generator readings";

        public const string MandatoryField = "This field cannot be blank";

        public const string RequireEntry = "Please enter a record in this list";

        public const string EnterMandatoryFields = "Please enter all mandatory fields";

        /// <summary>
        /// {0} is the later item and {1} the item it must not precede. "to date" and "from date"
        /// give "The to date cannot be less than from date". No article is added before {1}.
        /// </summary>
        public const string DateComparision = "The {0} cannot be less than {1}";

        public const string AgentRequiredMessage = "At least one agent record is required";


        /// <summary>
        /// Three literals joined with + at compile time, so the result is still a single constant.
        /// The \n escapes split it into three lines. The text names "OK" and "Cancel", so the
        /// dialog that shows it needs buttons with those captions for the wording to match.
        /// </summary>
        public const string FAOPSaveAlertMessage = "This is a Sea Passage Ballast entry & FAOP should have a matching ballast entry.\n" +
                                                   "Click \"OK\" to continue with Save or\n" +
                                                   "Click \"Cancel\" to update ballast details.";


        /// <summary>
        /// Loaded-cargo counterpart of FAOPSaveAlertMessage with the same three-line layout and
        /// button names. It refers to cargo details where the other refers to ballast.
        /// </summary>
        public const string FAOPLoadedSaveAlertMessage = "This is a Sea Passage Loaded entry & FAOP should have a matching cargo entry.\n" +
                                                   "Click \"OK\" to continue with Save or\n" +
                                                   "Click \"Cancel\" to update cargo details.";

        public const string ChangeInDestinationSaved = "Change in destination saved successfully";

        public const string ChangeInDestinationUpdated = "Change in destination updated successfully.";

        public const string FreshWaterRequiredMessage = "Fresh water is mandatory";

        /// <summary>
        /// One slot, placed at the end. With "HSFO" as {0} it reads "Either ME Consumption or DG
        /// Consumption is Required for HSFO".
        /// </summary>
        public const string EitherMEOrDGRequiredMessage = "Either ME Consumption or DG Consumption is Required for {0}";

        public const string FuelROBMandatory = "Any one fuel consumption is mandatory.";

        public const string LubeOilConsumptionMandatory = "Any one lube oil consumption is mandatory.";

        public const string AtLeastOneFuelRobDetailsRequired = "At least one fuel rob details is required";

        public const string AtLeastOneLubeOilRobDetailsRequired = "At least one lube oil rob details is required";

        public const string AtLeastOneFreshWaterDetailsRequired = "At least one fresh water details is required";

        public const string NoonReportCreatedSuccessfully = "Noon report created successfully";

        public const string NoonReportUpdatedSuccessfully = "Noon report updated successfully";

        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";

        public const string DocumentViewFailure = "Could not view document.";

        /// <summary>
        /// {0} is a file name. The "2 MB" figure is fixed text, not a slot, so the message always
        /// says 2 MB whatever size limit is applied. "report.pdf" gives "File report.pdf is greater
        /// than 2 MB!"
        /// </summary>
        public const string FileIsLargeMultiple = "File {0} is greater than 2 MB!";


        /// <summary>
        /// {0} is the file name, shown in the same position as in FileIsLargeMultiple.
        /// </summary>
        public const string FileNotCorrectMultiple = "File {0} is not a acceptable type!";

        public const string CannotRemoveRiskAssessmentAlertMessage = "There should be at least one additional hazard or mapped RA";



        /// <summary>
        /// {0} is the file name of an empty file, for example "notes.txt" gives "File notes.txt is
        /// a 0 byte file!"
        /// </summary>
        public const string FileIs0SizeMultiple = "File {0} is a 0 byte file!";


        /// <summary>
        /// Yes/no style question with no slots. CommentsDeleteConfirmation below has the same shape
        /// for comments.
        /// </summary>
        public const string AttachedDocumentDeleteConfirmation = "Are you sure you want to delete selected document?";

        public const string CommentsDeleteConfirmation = "Are you sure you want to delete selected comment?";

        public const string TitleCanNotBlank = "Title cannot be blank..";

        public const string DocumentAddSuccess = "Document added successfully";

        public const string DocumentUploadedSuccess = "Document uploaded successfully.";

        public const string DocumentDeletedSuccess = "Document deleted successfully.";

        public const string DocumentDeletionFaliure = "Document deletion faliure.";

        public const string DocumentsSaveSuccess = "Document(s) saved successfully.";

        public const string DocumentSaveFailure = "Document save failure";

        public const string TitleIsMandatory = "Document title is mandatory";

        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment?";
        /// <summary>
        /// The \n is followed by a space, so the second line of the displayed text begins with a
        /// space.
        /// </summary>
        public const string ImportConfirmationMessage = "There are some manually added records in Activity list, which will get cleared on import.\n Are you sure you want to import?";

        public const string DocumentDeleteFailureMessage = "Could not delete document.";

        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";

        /// <summary>
        /// Fixed text with no slots, worded as requiring at least one component's current running
        /// hours.
        /// </summary>
        public const string RunningHoursRequired = "Current running hours value for at least one camponent should be filled.";



        public const string FuelROBRequired = "At least one fuel ROB required.";

        public const string FWROBRequired = "At least one fresh water ROB required.";

        /// <summary>
        /// {0} is the tank capacity. With 50 it reads "…cannot be greater than tank capacity 50."
        /// The sum itself is not part of the text.
        /// </summary>
        public const string SewageCapacityGreater = "Sum of Sewage black water and Grey water waste rob cannot be greater than tank capacity {0}.";


        public const string CargoBallastRequired = "Either cargo or ballast qty required.";

        public const string LubeOilROBRequired = "At least one lube oil ROB required.";

        public const string AverageSpeedMandatory = "At least one minimum average speed is mandatory.";

        public const string FuelConsumptionMandatory = "Estimate fuel consumption cannot be blank.";

        public const string OneFuelConsumptionMandatory = "Atleast one fuel consumption is mandatory.";


        public const string DensityConsumptionMandatory = "Density % is mandatory.";

        public const string OffHireIncidentMandatory = "Offhire incident linking is mandatory.";

        /// <summary>
        /// The value is one literal continued onto the next source line. It has no slots, so the
        /// offhire start and end dates are not inserted into it.
        /// </summary>
        public const string IncidentOccurrenceDateValidation =
            "Incident report occurrence date must fall within or equal to the offhire start and end dates.";

        public const string DocumentSaveSuccessMessage = "Document saved successfully.";

        /// <summary>
        /// Fixed counterpart to FuelConsumptionMandatory: that one covers a blank estimate, this
        /// one covers a zero estimate.
        /// </summary>
        public const string FuelConsumptionZero = "Estimate fuel consumption cannot be zero.";


        public const string DocumentDeleteSuccessMessage = "Document deleted successfully.";


        public const string DocumentSaveFailureMessage = "Could not save document.";

        /// <summary>
        /// Fixed text with no slots, requiring at least one consumption value.
        /// </summary>
        public const string ConsumptionValueIsMandatory = "At least one consumption value is mandatory.";




        /// <summary>
        /// Success and failure texts for bunker details are fixed strings. The failure text has no
        /// trailing full stop.
        /// </summary>
        public const string BunkerDetailsSavedSuccessfully = "Bunker details saved successfully";

        public const string BunkerDetailsSaveFailure = "Bunker details save failed";

        public const string SaveTugDetails = "Tug details saved successfully.";

        public const string TugDetailsSaveFailureMessage = "Tug details did not save.";

        public const string AttachmentMandatory = "Attachment cannot be blank.";

        public const string ConsumptionEvidenceDocumentRequired = "Consumption evidence document required.";
        /// <summary>
        /// Built from three literals joined at compile time. The spaces at the joins ("{0} " and "
        /// actual") keep the words apart. "ME" and 12.5 give "Consumption for ME cannot be greater
        /// than actual consumption value 12.5."
        /// </summary>
        public const string ConsumptionGreaterThanActual = "Consumption for {0} " +
                                                         "cannot be greater than" +
                                                         " actual consumption value {1}.";

        /// <summary>
        /// Fixed text requiring at least one 24-hour weather record.
        /// SeapassageNoonReportWeather24HrsMissingMessage is the short label for the same item.
        /// </summary>
        public const string AtLeastOneWeather24HrsRequiredMessage = "At least one 24 hrs weather details required";

        public const string TotalConsumptionGreaterThanPreviousRobMessage = "Total consumption cannot be greater than previous ROB";

        public const string TotalConsumptionGreaterThanTankCapacityMessage = "Total consumption cannot be greater than tank capacity";

        /// <summary>
        /// {0} is the tank capacity placed last, so 300 gives "Total ROB cannot be greater than
        /// tank capacity 300". The consumption variant just above has no slot.
        /// </summary>
        public const string TotalRobGreaterThanTankCapacityMessage = "Total ROB cannot be greater than tank capacity {0}";

        /// <summary>
        /// The consumption, production, final-quantity and ROB limit messages each take the maximum
        /// as {0}. 999 gives "Total consumption cannot be greater than 999".
        /// </summary>
        public const string TotalConsumptionGreaterThanMaxMessage = "Total consumption cannot be greater than {0}";

        public const string TotalProductionGreaterThanMaxMessage = "Total production cannot be greater than {0}";

        public const string FinalQuantityGreaterThanMaxMessage = "Final quantity cannot be greater than {0}";

        public const string TotalRobGreaterThanMaxMessage = "Total ROB cannot be greater than {0}";

        /// <summary>
        /// Fixed text. The ROB, consumption, production, discharge, survey and current quantity
        /// messages below each have a separate blank-value text with no slots.
        /// </summary>
        public const string TotalRobBlankMessage = "Total ROB cannot be blank";

        public const string ProductionQtyGreaterThanFreeCapacityMesssage = "Production quantity cannot be more than free capacity.";

        public const string ConsumptionQtyGreaterThanTotalRobMesssage = "Consumption quantity cannot be more than total ROB.";

        public const string ConsumptionQtyBlankMesssage = "Consumption quantity cannot be blank";

        /// <summary>
        /// Fixed text with no slots, comparing the discharge quantity with total ROB.
        /// </summary>
        public const string DischargeQtyGreaterThanTotalRobMesssage = "Discharge quantity is cannot be more than total ROB";

        public const string ProductionQtyBlankMesssage = "Production quantity cannot be blank";

        public const string DischargeQtyBlankMesssage = "Discharge quantity cannot be blank";

        public const string CurrentRobBlankMesssage = "Current rob cannot be blank";

        public const string BeforeSurveyRobBlankMesssage = "Before survey rob cannot be blank";

        public const string AfterSurveyRobBlankMesssage = "After survey rob cannot be blank";


        /// <summary>
        /// Fixed text, no slots, comparing ROB with free capacity.
        /// </summary>
        public const string ROBGreaterThanFreeCapacity = "ROB cannot be greater than free capacity.";

        /// <summary>
        /// Main engine and diesel generator versions are separate fixed strings with no slots.
        /// Neither includes the time on passage as a value.
        /// </summary>
        public const string EOSPMainEngineValidation = "Current running hours of ME cannot be more than time on passage.";

        public const string EOSPDieselEngineValidation = "Current running hours of DG cannot be more than time on passage.";




        #endregion

        #region PortEvents
        /// <summary>
        /// Port-activity guard family. {0} is the previous activity type and {1} its date text.
        /// "SEA PASSAGE" fills it as "Please complete your previous SEA PASSAGE activity dated …,
        /// by adding EOSP event to proceed with PORT activity".
        /// </summary>
        public const string PortCallAddEventSeaPassageEospNotCompletedMessage = "Please complete your previous {0} activity dated {1}, by adding EOSP event to proceed with PORT activity";
        public const string PortCallAddEventAnchorageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing ANCHORAGE event to proceed with PORT activity";
        /// <summary>
        /// General form of the surrounding messages with a third slot. {2} is the event name, so
        /// "ANCHORAGE" as {2} gives the same wording as PortCallAddEventAnchorageIncompleteMessage.
        /// </summary>
        public const string PortCallAddEventIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing {2} event to proceed with PORT activity";
        public const string PortCallAddEventShorePowerIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing SHORE POWER event to proceed with PORT activity";
        public const string PortCallAddEventRiverPassageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing RIVER PASSAGE event to proceed with PORT activity";
        public const string PortCallAddEventCanalPassageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing CANAL PASSAGE event to proceed with PORT activity";
        /// <summary>
        /// The ForCurrentActivity variants take only the date as {0}, except
        /// PortCallAddEventIncompleteForCurrentActivityMessage. That one takes the event name as
        /// {0} and the date as {1}.
        /// </summary>
        public const string PortCallAddEventAnchorageIncompleteForCurrentActivityMessage = "Please complete previous ANCHORAGE COMMENCED / COMPLETED event dated {0}";
        public const string PortCallAddEventIncompleteForCurrentActivityMessage = "Please complete previous {0} event dated {1}.";
        public const string PortCallAddEventRiverPassageIncompleteForCurrentActivityMessage = "Please complete previous RIVER PASSAGE COMMENCED / COMPLETED event dated {0}";
        public const string PortCallAddEventCanalPassageIncompleteForCurrentActivityMessage = "Please complete previous CANAL PASSAGE COMMENCED / COMPLETED event dated {0}";
        public const string PortCallAddEventPortNoonIncompleteForCurrentActivityMessage = "Please complete previous PORT NOON event dated {0}";
        public const string PortCallAddEventDailyEventIncompleteForCurrentActivityMessage = "Please complete previous Daily event dated {0}";

        /// <summary>
        /// {0} is the later activity that already has events and {1} its date. The text asks for
        /// the PORT activity dates to be changed.
        /// </summary>
        public const string PortCallAddEventFutureActivityAlreadyStartedMessage = "You already have events in {0} activity dated {1}, kindly update PORT activity dates to add event.";

        /// <summary>
        /// Same two slots as the previous message, but the text says an event cannot be added at
        /// all rather than asking for a date change.
        /// </summary>
        public const string PortCallAddEventFutureActivityAlreadyStartedAlreadyEventExistMessage = "You already have events in {0} activity dated {1}, you cannot add event in this activity";

        public const string PortCallDeleteEventSuccessfulMessage = "PORT activity event deleted successfully";

        public const string PortCallDeleteEventFailMessage = "PORT activity event deletion failed";


        /// <summary>
        /// Sea-passage mirror of the port guard family with the same {0} activity and {1} date
        /// slots. Here the missing step is the FAOP event.
        /// </summary>
        public const string SeaPassageAddEventPortCallFaopNotCompletedMessage = "Please complete your previous {0} activity dated {1}, by adding FAOP event to proceed with SEA PASSAGE activity";
        public const string SeaPassageAddEventAnchorageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing ANCHORAGE event to proceed with SEA PASSAGE activity";
        public const string SeaPassageAddEventShorePowerIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing SHORE POWER event to proceed with SEA PASSAGE activity";
        public const string SeaPassageAddEventRiverPassageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing RIVER PASSAGE event to proceed with SEA PASSAGE activity";
        public const string SeaPassageAddEventCanalPassageIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing CANAL PASSAGE event to proceed with SEA PASSAGE activity";
        /// <summary>
        /// General sea-passage form with {2} as the event name, matching the shape of
        /// PortCallAddEventIncompleteMessage.
        /// </summary>
        public const string SeaPassageAddEventIncompleteMessage = "Please complete your previous {0} activity dated {1}, by completing {2} event to proceed with SEA PASSAGE activity";

        public const string SeaPassageAddEventFutureActivityAlreadyStartedMessage = "You already have events in {0} activity dated {1}, kindly update SEA PASSAGE activity dates to add event.";


        /// <summary>
        /// The text is identical to
        /// PortCallAddEventFutureActivityAlreadyStartedAlreadyEventExistMessage. The two are
        /// separate constants, so changing one does not change the other.
        /// </summary>
        public const string SeaPassageAddEventFutureActivityAlreadyStartedAlreadyEventExistMessage = "You already have events in {0} activity dated {1}, you cannot add event in this activity";

        /// <summary>
        /// {0} is the previous activity type and {1} its date. The text asks for a PORT activity to
        /// be created before a sea-passage event.
        /// </summary>
        public const string SeaPassageAddEventCreatePortActivityMessage = "You cannot add event in SEA PASSAGE activity because your previous activity is {0} dated {1}, kindly create PORT activity";

        public const string SeaPassageDeleteEventSuccessfulMessage = "SEA PASSAGE activity event deleted successfully";

        /// <summary>
        /// The value starts with a space, which is kept in any text it is joined to. {0} is the
        /// noon item to complete.
        /// </summary>
        public const string SeaPassageAddEventPreviousNoonIncomplete = " Kindly complete previous noon {0} to proceed with new event.";

        public const string SeaPassageDeleteEventFailMessage = "SEA PASSAGE activity event deletion failed";


        /// <summary>
        /// Confirmation and alert texts for activity deletion are fixed strings. The alert refers
        /// to events still present in the activity.
        /// </summary>
        public const string DeleteActivityConfirmMessage = "Are you sure you want to delete the selected activity ?";

        public const string DeleteActivityAlertMessage = "This activity have some active events, please delete events from event list view before deleting activity.";

        public const string DeleteConfirmMessage = "Are you sure you want to delete the selected item ?";

        public const string DeleteCharterConfirmMessage = "Are you sure you want to delete the selected charter?";

        public const string CharterDeletedSuccessfullyMessage = "Charter deleted successfully.";

        public const string CharterDeletionFailedMessage = "Charter deletion failed.";

        /// <summary>
        /// The 10% threshold is fixed text, not a slot. The message therefore always states 10%
        /// whatever figure is compared.
        /// </summary>
        public const string SludgeProductionMoreThanConsumptionMessage = "Sludge waste is more than or equal to 10% of total fuel consumption. Please add comment.";

        public const string SludgeProductionConsumptionMandatoryMessage = "Production qty is required for sludge.";


        public const string BilgeProductionConsumptionMandatoryMessage = "Production qty is required for bilge.";

        /// <summary>
        /// The limit of 15 cargo tanks is written into the text, not passed as a slot.
        /// </summary>
        public const string MaxLimitForCargoTankExceeded = "You reached max limit (15) for adding cargo tanks.You can add Slop tanks only.";


        public const string SpaDateBlankMessage = "Sea passage activity date cannot be blank";
        public const string DateBlankMessage = "Date cannot be blank";
        /// <summary>
        /// {0} is the earliest allowed date text, and DateGreaterThanNextNooDateMessage takes the
        /// next noon date text the same way.
        /// </summary>
        public const string DateLessThanRequiredDateMessage = "Date cannot be less than {0}";
        public const string DateGreaterThanNextNooDateMessage = "Date cannot be greater than next noon date {0}";
        public const string DeleteEventConfirmationMessage = "Are you sure you want to delete the selected event?";
        /// <summary>
        /// Fixed text shown after an event deletion. It says "Voyage activity" rather than "event".
        /// </summary>
        public const string DeleteEventSuccessMessage = "Voyage activity deleted successfully.";

        #endregion
        #region NoonReport

        #region navigationSynpsis
        /// <summary>
        /// The break-in-passage and navigation synopsis range messages are fixed texts. Neither
        /// inserts the previous or current report dates.
        /// </summary>
        public const string BreakInPassageInvalidMessage = "Break in passage from and to date should be equal or in between previous report date and current report date";

        public const string NoonSynopsisInvalidMessage = "Navigation synopsis from and to date should be equal or in between previous report date and current report date";

        /// <summary>
        /// Fixed text for overlapping navigation synopsis periods. It has no slots.
        /// </summary>
        public const string NoonSynopsisDateOverlappingMessage = "Navigation synopsis date and time are overlapping.";
        #endregion

        #endregion

        #region Performance Analysis
        public const string FromDateMessage = "From date cannot be blank";

        public const string ToDateMessage = "To date cannot be blank";

        public const string PortCannotBlankMessage = "Port cannot be blank.";

        public const string CountryCannotBlankMessage = "Country cannot be blank.";

        /// <summary>
        /// The two date-order messages state the same rule, one from the To date and one from the
        /// From date.
        /// </summary>
        public const string InvalidToDate = "To Date should be greater than or equal to From Date";
        public const string InvalidFromDate = "From Date should be less than or equal to To Date";

        /// <summary>
        /// The one-year limit is fixed text, not a slot.
        /// </summary>
        public const string LessThanOneYearMessage = "Selected From Date and To Date should not be more than one year";

        public const string SelectTypeMessage = "Select type";

        /// <summary>
        /// The voyage setup messages are fixed texts, each naming one missing setup section.
        /// PleaseAddCompulsoryFieldsMessage is their general counterpart.
        /// </summary>
        public const string VoyageSetupIsCargoDetailMissingMessage = "Cargo details is mandatory.";

        public const string VoyageSetupIsDraftDetailMissingMessage = "Draft details are mandatory.";


        public const string VoyageSetupIsEquipmentCountDetailMissingMessage = "Any one running equipment type is mandatory.";


        public const string VoyageSetupIsFreshWaterDetailMissingMessage = "Any one fresh water tank is mandatory.";

        public const string VoyageSetupIsFWTypeDetailMissingMessage = "Fresh water type is mandatory.";
        /// <summary>
        /// The listed fuel types (FO, DO, GO, LSFO, LNG) are fixed text, not filled from data.
        /// </summary>
        public const string VoyageSetupIsFuelDetailMissingMessage = "Any one fuel tank type (FO, DO, GO, LSFO, LNG) is mandatory.";


        public const string VoyageSetupIsMarpolTankDetailMissingMessage = "Any one marpol tank is mandatory.";

        public const string VoyageSetupIsLuboilTypeDetailMissingMessage = "Lube oil type is mandatory.";

        public const string VoyageSetupIsPropellerDetailMissingMessage = "Propeller details is mandatory.";

        public const string VoyageSetupIsVesselDesignParameterDetailMissingMessage = "Enter all mandatory fields of vessel design parameters.";

        public const string PleaseAddCompulsoryFieldsMessage = "Please add compulsory fields in vessel setup";

        /// <summary>
        /// {0} is the activity name. "PORT" gives "Please add compulsory fields in PORT activity".
        /// </summary>
        public const string PleaseAddCompulsoryFieldsForActivityMessage = "Please add compulsory fields in {0} activity";

        /// <summary>
        /// {0} and {1} sit next to each other with no separator, so any space between them must be
        /// part of the arguments. {2} is the activity name.
        /// </summary>
        public const string ActivityDetailsMissingMessage = "Please enter {0}{1} in {2} Activity to proceed with event";

        /// <summary>
        /// {0} is the date text up to which events were imported.
        /// </summary>
        public const string ImportingCompletedMessage = "Imported event(s) successfully till {0} date.";

        public const string ActivityShipNumberMissingMessage = "Voyage number is mandatory.";

        public const string ActivityTradTypeMissingMessage = "Trade type is mandatory.";

        /// <summary>
        /// Anchorage, river and canal passage versions are fixed texts that also ask for
        /// consumption. EventIncompleteMessage below asks only for the to date.
        /// </summary>
        public const string AnchorageEventIncompleteMessage = "Once you complete with anchorage activity, please add \"to date\" and \"Any One consumption\" in anchorage event";

        /// <summary>
        /// {0} appears twice, so one argument fills both places. "shore power" gives "Once you
        /// complete with shore power activity, please add "to date" in shore power event".
        /// </summary>
        public const string EventIncompleteMessage = "Once you complete with {0} activity, please add \"to date\" in {0} event";

        public const string RiverPassageEventIncompleteMessage = "Once you complete with river passage activity, please add \"to date\" and \"Any One consumption\" in river passage event";

        public const string CanalPassageEventIncompleteMessage = "Once you complete with canal passage activity, please add \"to date\" and \"Any One consumption\" in canal passage event";


        /// <summary>
        /// Joined at compile time. The \n puts the quoted note on its own second line.
        /// </summary>
        public const string EnterCargoQuantityInTheCargoTabMessage = "Please enter cargo quantity in the cargo tab.\n" +
                                                                     "'This data is required for statutory reporting’";


        public const string AtleastOneChartersOrderRequiredMessage = "At least one charter's order is required.";

        public const string AtleastOneProjectOrderRequiredMessage = "At least one project order is required.";


        public const string CharterCruiseOverlappedMessage = "Charter arrival & departure dates are overlapped.";

        public const string CharterCruiseZeroCrewMessage = "Missing number of Crew.";


        public const string CharterCruiseNotAvailableMessage = "Charter records are not available between selected period.";

        /// <summary>
        /// {0} is one date text. SameChartersOrderAlreadyExistForBothDate takes the from date text
        /// as {0} and the to date text as {1}.
        /// </summary>
        public const string SameChartersOrderAlreadyExistForSingleDate = "Order for same dated {0} is already exist";
        public const string SameChartersOrderAlreadyExistForBothDate = "Order for same dated from {0} to {1} is already exist";

        /// <summary>
        /// Export success and empty-export texts are fixed strings with no slots.
        /// </summary>
        public const string DataExportedSuccessfullyMessage = "Data exported succesfully";

        public const string NoDetailsFoundForExport = "No data found to export";
        public const string PeformanceTypeMessage = "Performance type cannot be blank";

        public const string WindTypeMessage = "Wind type cannot be blank";

        public const string PortCallActivitiesAddedSuccessfullyMessage = "Port call activities added successfully.";

        public const string PortCallActivitiesAddedFailureMessage = "Error occured whiled adding Port call activities.";
        /// <summary>
        /// Fixed follow-up text pointing to the summary screen. It has no slots.
        /// </summary>
        public const string PortCallActivitiesAddedSuccessfullyAlertMessage = "You can view all recorded advance port activities on summary screen.";



        /// <summary>
        /// Header text ending in a colon. The short label constants that follow (lube oil, ME and
        /// DG power, synopsis, break in passage, 24-hour weather) read as items under it, except
        /// the RENTEVIA line, which is a full sentence.
        /// </summary>
        public const string SeapassageNoonReportMissingHeaderMessage = "It is highly recommended to update following details before proceeding further:";
        public const string SeapassageNoonReportLubeOilMissingMessage = "Lube Oil consumption";
        public const string SeapassageNoonReportMEPowerOutputMissingMessage = "Main Engine Power and Consumption";
        public const string SeapassageNoonReportDGPowerOutputMissingMessage = "Generators Power and Consumption";
        public const string SeapassageNoonReportNoonSynopsisMissingMessage = "Navigation Synopsis";
        public const string SeapassageNoonReportBreakDetailsMissingMessage = "Break In Passage";
        public const string SeapassageNoonReportRENTEVIAEntryMissingMessage = "Kindly add RENTEVIA entry and RENTEVIA exit additional details in RENTEVIA module.";
        public const string SeapassageNoonReportWeather24HrsMissingMessage = "24 Hrs Weather";

        /// <summary>
        /// First of three parts: the text ends with a dash. The Port Call event labels further down
        /// (bunkering, berthed, finished with engine, unberthed, standby) read as items that follow
        /// it.
        /// </summary>
        public const string PortCallEventsMissingOnFaopSaveFirstMessage = "Before you finalise the FAOP event and close off the Port Call:\n\n" +
                                                                        "Please check and confirm that the following Port Call events needs to be added for your vessel -";

        /// <summary>
        /// Second part. Its last line ends with "via the" and is completed by the text of
        /// PortCallEventsMissingOnFaopSaveHighlightMessage.
        /// </summary>
        public const string PortCallEventsMissingOnFaopSaveSecondMessage = "Click on OK to confirm that you are happy to proceed.\n" +
                                                                            "\n" +
                                                                            "Otherwise click on 'Cancel' to close the popup and then add any necessary Port Call events for your vessel via the";

        /// <summary>
        /// Finishes the sentence left open at the end of
        /// PortCallEventsMissingOnFaopSaveSecondMessage.
        /// </summary>
        public const string PortCallEventsMissingOnFaopSaveHighlightMessage = "Add Event button in the Statement of Facts screen";

        public const string PortCallBunkeringOrDebunkeringMissingMessage = "Bunkering/Debunkering (if ROB mismatch)";
        public const string PortCallBerthedAllFastMissingMessage = "Berthed All Fast";
        public const string PortCallFinishedWithEngineMissingMessage = "Finished with Engine";
        public const string PortCallUnberthedMissingMessage = "Unberthed";
        public const string PortCallStandbyWithEngineMissingMessage = "Standby with Engine";

        /// <summary>
        /// {0} is the ECDIS file name.
        /// </summary>
        public const string UploadEcdisFail = "Error when uploading ECDIS File {0}";

        /// <summary>
        /// The text names a "Yes" choice, unlike the OK and Cancel texts elsewhere.
        /// </summary>
        public const string ShipQtyNotMatchingMessage = "Ship quantity is not matching with total bunkered quantity. Select \"Yes\" to continue ";
        /// <summary>
        /// {0} is a fuel type or grade. In BunkerTankRobMismatchNote and BunkerTabRobMismatchNote,
        /// {0} appears twice, so one argument is used both as the grade and as the place where the
        /// quantity should be added.
        /// </summary>
        public const string RobMismatchNote = "Current {0} ROB is more than EOSP ROB. It is recommended to add Bunkering details in Bunkering tab or Add Bunker Tank(s) Quantity Survey event.";
        public const string BunkerTankRobMismatchNote = "FAOP {0} ROB is more than EOSP ROB. It is recommended to add Survey quantity in {0}";
        public const string BunkerTabRobMismatchNote = "FAOP {0} ROB is more than EOSP ROB. It is recommended to add Bunker quantity in {0}";

        /// <summary>
        /// The current-ROB and plain-ROB capacity messages both take the tank capacity as {0}.
        /// </summary>
        public const string RobCannotBeGreaterThanTankCapacityMessage = "Current ROB cannot be greater than Tank Capacity {0}";

        public const string RobGreaterThanTankCapacityMessage = "ROB cannot be greater than Tank Capacity {0}";

        public const string RobCannotBeLessThanPreviousMessage = "Current ROB cannot be less that Previous";

        public const string GradeBlankMessage = "Grade cannot be blank";
        /// <summary>
        /// "…for - " and "{0}" are joined at compile time into one format string. "Tank 3" gives
        /// "Grade cannot be blank for - Tank 3".
        /// </summary>
        public const string GradeBlankForTanksMessage = "Grade cannot be blank for - " + "{0}";

        public const string TankBlankMessage = "Tank cannot be blank.";

        public const string GradeDuplicateMessage = "Grade cannot be repeated";
        public const string TankDuplicateMessage = "Tank cannot be repeated";

        /// <summary>
        /// Same joined-literal shape as GradeBlankForTanksMessage, with {0} naming the tank or
        /// item.
        /// </summary>
        public const string TankRobMissingMessage = "Tank ROB cannot be blank for - " + "{0}";
        public const string CurrentRobMissingMessage = "Current ROB cannot be blank for - " + "{0}";


        public const string FuelTypeBlankMessage = "Fuel type cannot be blank.";

        public const string GradeTypeBlankMessage = "Grade type cannot be blank.";

        /// <summary>
        /// Fixed text with no slots. It does not name the fuel type involved.
        /// </summary>
        public const string HighLowSulphurFuelTypeSameMessage = "High sulphur and low sulphur fuel type cannot be the same.";

        /// <summary>
        /// {0} is the required earlier event and {1} the event being added.
        /// EventsRequireBeforeEventMessage has the same slots for a list of earlier events.
        /// </summary>
        public const string EventRequireBeforeEventMessage = "Kindly add {0} event before adding {1} event.";

        public const string EventsRequireBeforeEventMessage = "Kindly add {0} event(s) before adding {1} event.";


        public const string TankRobGreaterThanTankCapacityMessage = "Tank ROB cannot be greater than tank capacity {0}";
        /// <summary>
        /// Two slots: {0} is the tank name and {1} its capacity. "Tank 2" and 120 give "Tank ROB
        /// for Tank 2 cannot be greater than tank capacity 120". The line above takes only the
        /// capacity.
        /// </summary>
        public const string TankRobForTankGreaterThanTankCapacityMessage = "Tank ROB for {0} cannot be greater than tank capacity {1}";

        public const string NoDataFoundForImport = "No data found for import.";
        public const string SaveCIIConfirmMessage = "Do you want to save CII fuel consumption details ?";
        /// <summary>
        /// {0} is the lower bound text that both dates must exceed.
        /// </summary>
        public const string StartAndEndDateLess = "Start Date and End Date must be greater than {0}.";

        /// <summary>
        /// General blank-field text. {0} is the field label, so "Remarks" gives the same wording as
        /// RemarksBlankMessage.
        /// </summary>
        public const string FieldBlankMessage = "{0} cannot be blank.";
        public const string RemarksBlankMessage = "Remarks cannot be blank.";
        public const string VerifySuccessMessage = "Event verified successfully.";
        public const string VerifyFailedMessage = "Failed to verify event.";
        public const string VerificationAttributeStatusUpdatedMessage = "Verification attribute status updated successfuly.";

        /// <summary>
        /// The CII save, delete, consider and remove prompts are fixed questions. The success and
        /// failure texts below them are also fixed.
        /// </summary>
        public const string DeleteCIIConfirmMessage = "Do you want to delete CII Fuel Consumption details?";

        public const string ConsiderCIIConfirmMessage = "Do you want to consider selected conumption for CII Correction?";

        public const string RemoveCIIConfirmMessage = "Do you want to remove selected conumption from CII Correction?";

        public const string CIIDeleteSuccessFull = "CII Correction deleted successfully";
        public const string CIIDeleteUnSuccessFull = "Failed to delete CII Correction";

        public const string CIIUpdateSuccessFull = "CII Correction updated successfully";
        public const string CIIUpdateUnSuccessFull = "Failed to update CII Correction";
        public const string MeasuringDeviceBlankMessage = "Measuring Device cannot be blank.";
        public const string ThisVesselHasNoCIIMapping = "This vessel has no CII mapping.";
        /// <summary>
        /// These fixed texts name the event (EOSP or FAOP) or the fuel ROB details that must exist
        /// before correction details can be entered.
        /// </summary>
        public const string KindlyAddEosp = "Kindly add EOSP event to enter correction details.";
        public const string KindlyAddFaop = "Kindly add FAOP event to enter correction details.";
        public const string KindlyAddFuelRobDetailsInEospEvents = "Kindly add Fuel ROB details to EOSP events.";
        public const string NoCIIMappingForThisVessel = "This vessel has no CII Category Mapped";
        public const string SetupRequired = "Kindly setup discharge pump equipment in  vessel setup";
        /// <summary>
        /// {0} is the synopsis kind, so "navigation" gives "Atleast one navigation synopsis is
        /// required".
        /// </summary>
        public const string SynopsisRequiredMessage = "Atleast one {0} synopsis is required";
        public const string DuplicateReason = "Reason cannot be duplicate in engine synopsis";
        public const string StatusBlankMessage = "Status cannot be blank";

        public const string AcknowledgeMessegeSuccess = "Event Acknowledged successfully";
        
        public const string AcknowledgeMessegeFail = "Event Acknowledgement failed";
        public const string RecordSaveFailedMessage = "Record save failed";

        

        /// <summary>
        /// The running-hours alerts below pair with the consumption alerts further on, one pair
        /// each for main engine, diesel generator and boiler.
        /// </summary>
        public const string MERunningHoursAlert = "Since we have consumption against Main engine. It is recommended to add ME running hours.";

        public const string DGRunningHoursAlert = "Since we have consumption against Diesel generator. It is recommended to add DG running hours.";

        public const string BoilerRunningHoursAlert = "Since we have consumption against Boiler. It is recommended to add Boiler running hours.";

        public const string MEConsumptionAlert = "Since we have running hours against Main engine. It is recommended to add ME consumption.";

        public const string DGConsumptionAlert = "Since we have running hours against Diesel generator. It is recommended to add DG consumption.";

        public const string BoilerConsumptionAlert = "Since we have running hours against Boiler. It is recommended to add Boiler consumption.";

        /// <summary>
        /// Question text that offers to continue without navigation synopsis. It has no slots.
        /// </summary>
        public const string SynopsisRecommenedMessage = "Adding navigation synopsis is recommended. Do you want to continue without navigation synopsis?";

        /// <summary>
        /// The verification and confirmation texts that follow are fixed, including the close
        /// prompt that points to the Event Verification tab.
        /// </summary>
        public const string DigitalVerificationEventExceedLimitMessage = "Please verify pending events in vessel confirmation";
        public const string VerifyFirstEventMessage = "Please complete verification of previous event(s) to proceed.";
        public const string ConfirmFirstEventMessage = "Please complete confirmation of previous event(s) to proceed.";
        public const string CannotChangeVerfiedMessage = "Cannot change event after verification";
        public const string AwaitingVesselApprovalCloseConfirmationMessage = "Close without verifying Reports? Verify reports at any time from the Event Verification tab.";
        public const string SelectVesselMessage = "Please select a vessel.";
        public const string LastPortOfCallBlankMessage = "Last port of call cannot be blank.";
        public const string DepartingPortBlankMessage = "Departing port cannot be blank.";
        public const string DateOfDepartureBlankMessage = "Date of departure cannot be blank.";
        public const string TankConsumptionGreaterThanTankROBMessage = "Tank Consumption cannot be greater than Tank ROB";
        public const string DataSubmittedToClassSocietySuccessMessage = "Data submitted to verifier successfully.";
        public const string DataSubmittedToClassSocietyFailureMessage = "Failed to submit data to verifier.";
        public const string NoAccessToAwaitingReviewTabMessage = "You do not have access to the awaiting review tab.";
        public const string NoAccessToPendingToSubmitTabMessage = "You do not have access to the Ready to Submit tab.";
        /// <summary>
        /// Ends with a colon, so the out-of-range field names are meant to follow it in the
        /// displayed text.
        /// </summary>
        public const string SeaPassageDigitalVerificationFieldsOutsideRange = "The following are outside of the predicted range:";
        public const string AtLeastOneFuelConsumtionRequired = "At least one fuel consumption is required";
        /// <summary>
        /// The 999 (mt) limit is fixed text, not a slot.
        /// </summary>
        public const string ChartersHistoryFuelConsumpGreaterThanMaxLimitMessage = "Charter history consumption cannot be greater than 999 (mt)";
        public const string ReviewAndSignOffSaveSuccessMessage = "Sign off save successfull.";
        public const string ReviewAndSignOffSaveFailureMessage = "Sign off save failed.";
        public const string SentForReviewSignOffSuccessMessage = "Sent for sign off successfully.";
        public const string ClarificationSaveFailureMessage = "Clarification save failed.";
        public const string FromPortCannotBlankMessage = "From port cannot be blank.";
        public const string ToPortCannotBlankMessage = "To port cannot be blank.";
        public const string PortLocodeCannotBlankMessage = "Port Locode is mandatory to submit record.";
        public const string ReasonCannotBlankMessage = "Reason cannot be blank.";
        public const string DataSaveNASuccessMessage = "Not applicable for verification data saved successfully.";
        public const string DataSaveNAFailureMessage = "Failed to save not applicable for verification data.";
        public const string VerifierCertificateDeleteConfirmationMessage = "Do you want to delete the certificate?";
        /// <summary>
        /// A question offering to update the activity status. It states that the status must be
        /// Confirmed before an event can be added.
        /// </summary>
        public const string UpdateTheActivityStatusMessage = "Activity status must be Confirmed to add an event. Will you like to update the status for activity?";
        public const string UpdateComponentConfirmation = "Selected WO is created with different component than component selected in Break in passage. Click on continue to link Selected WO which will update component in Break in Passage. Click on Cancel to select another WO.";
        /// <summary>
        /// {0} is the linked item type, for example "work order". UpdateComponentConfirmation above
        /// is a fixed, longer form of a similar prompt.
        /// </summary>
        public const string BreakInPassageOnLinkConfirmationMessage = "Selected {0} is created with different component than component selected in Break in passage. Do you wish to continue?";

        /// <summary>
        /// {0} completes the sentence, so "saved" gives "Break in passage saved.".
        /// </summary>
        public const string BreakInAddEditMessage = "Break in passage {0}.";
        public const string LinksMappedToBreakInPassageSuccessMessage = "Links mapped to Break in Passage successfully.";
        /// <summary>
        /// {0} names the item already linked elsewhere. AlreadyLinksMessage has the same slot
        /// without the Break In passage prefix.
        /// </summary>
        public const string AlreadyLinkedMessage = "Break In passage links are not saved. {0} already linked to other activity.";
        public const string AlreadyLinksMessage = "Links are not saved. {0} already linked to other activity.";
        /// <summary>
        /// {0} is the event name the links were mapped to.
        /// </summary>
        public const string LinksMappedToEventSuccessMessage = "Links mapped to {0} successfully.";
        public const string RemoveCrewMessage = "Are you sure to remove the selected crew ?";
        public const string LaunchDetailsSavedSuccessFull = "Launch details saved successfully";
        public const string LaunchDetailsSaveUnSuccessFull = "Failed to save launch details.";
        public const string ReturnDetailsSavedSuccessFull = "Return details saved successfully";
        public const string ReturnDetailsSaveUnSuccessFull = "Failed to save return details.";
        /// <summary>
        /// {0} is the event kind, for example "Launch" gives "Selected Launch event deleted
        /// successfully."
        /// </summary>
        public const string LaunchReturnDeletedSuccessfull = "Selected {0} event deleted successfully.";
        public const string LaunchReturnDeletedUnsuccessfull = "Failed to delete {0} event.";
        public const string SelectDaughterVesselToAddFuelTank = "Please select daughter vessel to add fuel ROB.";
        public const string SelectGradeForFuelRob = "Please select grade for fuel ROB";
        public const string AtleastOneTypeDocumentIsRequired = "Document BDN type is required.";
        public const string AtleastOneTypeDocumentIsRequiredShorePower = "Atleast one document is required.";

        /// <summary>
        /// {0} is the date text of the open Shore Power event. ShorePowerDisconnectInstruction
        /// below lists the three fields to add.
        /// </summary>
        public const string PortCallAddEventShorePowerIncompleteForCurrentActivityMessage = "Please complete previous Shore Power Connected/Disconnected event dated {0}";
        public const string ShorePowerDisconnectInstruction = "Once you disconnect Shore Power, Please add \"To Date\",\"End Meter Reading\" and \"Attachment\" in Shore Power Connected/Disconnected Event.";

        public const string DeletePortEventAlertMessage = "The selected event cannot be deleted as it includes a future event added in the Statement of Facts.";

        /// <summary>
        /// Three slots. {0} is the date text of the previous event, {1} the previous event's name
        /// and {2} the current entry's date text. The "\r\n" splits the warning into two lines.
        /// FuelConsumptionAlertToAddPortNoonEvent uses the same slots.
        /// </summary>
        public const string FuelConsumptionAlertToAddDailyLogEvent = "After the daily log is added and marked as complete in this entry, the fuel consumption and running hours for the previous event on {0}, cannot be modified." + "\r\n" + "Ensure the details for the {1} event are accurate before completing this entry for {2}.";

        public const string FuelConsumptionAlertToAddPortNoonEvent = "After the port noon is added and marked as complete in this entry, the fuel consumption and running hours for the previous event on {0}, cannot be modified." + "\r\n" + "Ensure the details for the {1} event are accurate before completing this entry for {2}.";

        public const string ValidateShipFiguresAndQuantity = "At least one compartment must have a discharge or loading quantity greater than zero";

        /// <summary>
        /// Two-line text. The first line is a fixed heading, and the second line starts with a
        /// space followed by the current value from {0}.
        /// </summary>
        public const string DistanceValidationMsg = "Distance (NM)" + "\r\n" + 
                                                    " Current Value {0}";
		/// <summary>
		/// {0} is the recorded distance and {1} the expected distance. 310 and 288 give "The
		/// recorded distance of 310 nm is greater than the expected distance 288 nm. …". The Less
		/// variant below swaps the comparison word.
		/// </summary>
		public const string DistanceValidationMsgNoteGreater = "The recorded distance of {0} nm is greater than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.";
		public const string DistanceValidationMsgNoteLess = "The recorded distance of {0} nm is less than the expected distance {1} nm. Calculated based on the vessel's service speed and the Main Engine (ME) running hours reported in the noon log.";
		
		/// <summary>
		/// Same two-line layout as DistanceValidationMsg, with a Distance Sailed heading.
		/// </summary>
		public const string DistanceSailedValidationMsg = "Distance Sailed (NM)" + "\r\n" + 
                                                          " Current Value {0}";

        /// <summary>
        /// Four lines joined at compile time: a heading, the fixed rule, then {0} business time and
        /// {1} ME hours. 24 and 22.5 give lines ending "Business time (Hrs) 24" and "ME running Hrs
        /// 22.5".
        /// </summary>
        public const string MeRunningHrsValidationMsg = "ME Running Hours" + "\r\n" + 
                                                         " ME running hours + time drifted = Business time" + "\r\n" + 
                                                         " Business time (Hrs) {0}" + "\r\n" + 
                                                         " ME running Hrs {1}";

        /// <summary>
        /// {0} precedes the fixed text, so "Fuel" gives "Fuel Tank grade cannot be blank".
        /// </summary>
        public const string TankGradeCannotBlank = "{0} Tank grade cannot be blank";

        public const string ConfirmSubmitToVerifyEvent = "Do you want to submit to verifier for selected event ?";

        /// <summary>
        /// The FAOP status success and failure texts are fixed strings with no slots.
        /// </summary>
        public const string PortCallFaopStatusUpdateSuccessfully = "FAOP status updated successfully.";
        
        public const string PortCallFaopStatusUpdateFailure = "Failed to update FAOP status.";

        /// <summary>
        /// Fixed mandatory-field text with no slots.
        /// </summary>
        public const string PlannedDryDockMandatory = "Planned Drydock is mandatory";


        #endregion
        #endregion
    }
}
