/*
 * Holds the user-facing texts of the marine maintenance screens as named public string members of
 * one static class: validation errors, yes/no prompts, success notices and failure notices.
 * Callers use a name instead of repeating the wording. Most members are const, so the compiler
 * copies their text into each calling assembly. The last group, from NewReadingDateWarning on, are
 * static fields that are read when the program runs. Some values are composite format strings with
 * numbered placeholders that a caller must fill, for example through string.Format, before showing
 * them. The rest are used as written. No member refers to another, so there is no set-up and no
 * call order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance
{
    /// <summary>
    /// The class is static, so it cannot be instantiated or inherited, and every member is reached
    /// as Messages.Name. Its const members can also appear where C# requires constant expressions,
    /// such as case labels, attribute arguments and default parameter values. Its static string
    /// fields cannot be used in those places.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// This text has no placeholder, so it can be shown directly. Because the member is const,
        /// callers in other assemblies embed this text when they are compiled. After the wording is
        /// edited, those assemblies must be rebuilt to pick up the new text.
        /// </summary>
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        public const string SystemAreaJobUpdateMessage = "System area of the selected job updated successfully.";
        /// <summary>
        /// Plain sentence with no placeholder. The wording refers to the counter type of a
        /// component and the interval counter type of a job, and the comparison that leads to it is
        /// made by whichever caller shows it.
        /// </summary>
        public const string InvalidComponentSelectedMessage = "One or more component counter type does not match with job interval counter type. Select another component.";
        public const string InActiveComponentSelectedMessage = "Inactive component cannot be mapped.";
        /// <summary>
        /// The text is phrased as a question that expects a continue-or-stop answer. It contains
        /// two spaces before "Schedule", and these are shown exactly as written because nothing
        /// here trims or normalises the text.
        /// </summary>
        public const string MappedComponentsClearConfirmMessage = "All data for mapped components will be removed and will be required to be updated on the  Schedule Task level. Would you like to continue with Job type change?";
        public const string ApproverCannotBeBlank = "Approver cannot be blank.";
        public const string ResponsibleDepartmentMandatoryMessage = "Responsible department cannot be blank.";
        public const string CompletionDateMandatoryMessage = "Completion date cannot be blank.";
        public const string ResponsibilityMandatoryMessage = "Responsibility cannot be blank.";
        public const string DeleteSparesConfirmationMessage = "Are you sure you want to delete selected spare(s)?";
        public const string InvalidFileMessage = "Invalid file selected";
        /// <summary>
        /// Blank-field messages in this class follow one pattern: field name followed by "cannot be
        /// blank." The generic FieldBlankMessage and RatingBlankMessage further down build the same
        /// shape from a {0} placeholder.
        /// </summary>
        public const string AnalyseByCompanyCannotBeBlank = "Analyse by company cannot be blank.";
        public const string RevolutionValueMandatoryMessage = "Revolutions cannot be blank.";
        public const string EventsValueMandatoryMessage = "Events cannot be blank.";
        public const string CalendarMandatoryMessage = "Calendar cannot be blank.";
        public const string CounterMandatoryMessage = "Counters cannot be blank.";
        public const string RunningHoursValueMandatoryMessage = "Hours cannot be blank.";
        /// <summary>
        /// This message and CalendarValueBlankMessage cover two separate cases for the same value:
        /// blank input and input of zero or below. A caller that tests both would pick between
        /// them.
        /// </summary>
        public const string CalendarValueInvalidMessage = "Calendar value should be greater than zero.";
        public const string CalendarTypeBlankMessage = "Calendar type cannot be blank.";
        public const string CounterValueBlankMessage = "Counter value cannot be blank.";
        /// <summary>
        /// The counter rule here is "greater than zero", so a value of 0 falls under this message
        /// and not under the blank message on the line before.
        /// </summary>
        public const string CounterValueInvalidMessage = "Counter value should be greater than zero.";
        public const string CounterTypeBlankMessage = "Counter type cannot be blank.";
        public const string DescriptionOfEventBlankMessage = "Description of event cannot be blank.";
        public const string HoursGreaterThanZeroMessage = "Hours should be greater than zero.";
        /// <summary>
        /// The bounds 1 and 99,999 are fixed in the text. Nothing ties them to the limit a caller
        /// checks, so a change to that limit also needs this string edited. The thousands separator
        /// is a literal comma and does not follow the current culture.
        /// </summary>
        public const string HoursRangeMessage = "Hours should be between 1 to 99,999.";
        public const string RevolutionGreaterThanZeroMessage = "Revolution should be greater than zero.";
        /// <summary>
        /// The upper bound written here, 999,999,999, is below Int32.MaxValue (2,147,483,647). An
        /// int can therefore hold every value this text describes as valid.
        /// </summary>
        public const string RevolutionRangeMessage = "Revolution should be between 1 to 999,999,999.";
        public const string EventsGreaterThanZeroMessage = "Event should be greater than zero.";
        /// <summary>
        /// The events range 1 to 9,999 is literal text, like the hours and revolution ranges above.
        /// Only CalendarMonthsRangeMessage below takes its upper bound from the caller.
        /// </summary>
        public const string EventsRangeMessage = "Events should be between 1 to 9,999.";
        /// <summary>
        /// {0} is the upper month bound and is filled by the caller. For example,
        /// string.Format(CalendarMonthsRangeMessage, 12) gives "Months should be between 1 to 12."
        /// Formatting with no argument throws FormatException because index 0 has nothing to bind
        /// to.
        /// </summary>
        public const string CalendarMonthsRangeMessage = "Months should be between 1 to {0}.";
        /// <summary>
        /// Unlike the months message above, the week bounds 1 and 6 are fixed in the text and have
        /// no placeholder.
        /// </summary>
        public const string CalendarWeeksRangeMessage = "Weeks should be between 1 to 6.";
        public const string RunningHoursToGreaterThanOneMessage = "Running hours to should be greater than 1.";
        /// <summary>
        /// The lower bound in this text is 2, which is one above the lowest "from" value of 1 in
        /// RunningHoursFromRangeMessage. The same literal-separator note applies to the 99,999
        /// here.
        /// </summary>
        public const string RunningHoursToRangeMessage = "Running hours to should be between 2 to 99,999";
        public const string RunningHoursToBlankMessage = "Running hours to cannot be blank.";
        public const string RunningHoursFromBlankMessage = "Running hours from cannot be blank.";
        public const string RunningHoursFromInvalidMessage = "Running hours from should be greater than zero.";
        /// <summary>
        /// {0} is the upper bound for the "from" value. For example,
        /// string.Format(RunningHoursFromRangeMessage, 500) gives "Running hours from should be
        /// between 1 and 500." An int argument is formatted without a thousands separator, so 12000
        /// appears as "12000", not "12,000".
        /// </summary>
        public const string RunningHoursFromRangeMessage = "Running hours from should be between 1 and {0}.";
        public const string ManHoursInvalidMessage = "Man hours should be greater than zero.";
        /// <summary>
        /// This text and AtleastOneCounterMandatoryMessage state different minimum counts, two and
        /// one, and a caller picks whichever matches its own check.
        /// </summary>
        public const string AtleastTwoCounterRequiredMessage = "At least two counter values should be filled";
        /// <summary>
        /// {0} is placed inside single quotes, so the caller's value appears quoted. For example,
        /// formatting with "Pump A" gives "'Pump A' cannot be of running hours range as it does not
        /// have hours."
        /// </summary>
        public const string ComponentIsNotHoursBasedMessage = "'{0}' cannot be of running hours range as it does not have hours.";
        public const string TypeCannotBeBlankMessage = "Type cannot be blank.";
        public const string IntervalTypeCannotBeBlankMessage = "Interval type cannot be blank.";
        public const string ScheduleBasedOnCompletionDateInvalidMessage = "Schedule based on should be of type completion date.";
        public const string GuideLinesOptionBlankMessage = "Guidelines option cannot be blank.";
        public const string ScheduleBasedOnBlankMessage = "Schedule based on cannot be blank.";
        public const string CalendarValueBlankMessage = "Calendar value cannot be blank.";
        public const string SelectCounterTypeMessage = "Select counter type.";
        /// <summary>
        /// The text is shown exactly as spelled. Any change in wording is a text change only and
        /// does not affect which member name callers use.
        /// </summary>
        public const string SelectCalendarTypeMessage = "Select calender type.";
        public const string SelectTypeMessage = "Select type.";
        public const string DocumentSaveSuccess = "Document(s) saved successfully.";
        public const string RemoveComponentConfirmation = "Are you sure you want to unmap selected component?";
        public const string SelectCmtTypeMessage = "Select CMT task type.";
        public const string SelectIntervalTypeMessage = "Select interval type.";
        /// <summary>
        /// This message and the next one differ only in the oil kind named. They are separate
        /// members so each screen can report the oil kind it checks.
        /// </summary>
        public const string AtleastOneFuelOilParameterShouldBePresent = "At least one fuel oil parameter should be present.";
        public const string AtleastOneLubeOilParameterShouldBePresent = "At least one lube oil parameter should be present.";
        public const string FuelOilSourceCannotBeBlank = "Fuel oil source cannot be blank.";
        public const string FuelOilGradeCannotBeBlank = "Fuel oil grade cannot be blank.";
        public const string LubeOilSourceCannotBeBlank = "Lube oil source cannot be blank.";
        public const string LubeOilGradeCannotBeBlank = "Lube oil grade cannot be blank.";
        /// <summary>
        /// The member name and the text differ in scope: the name mentions a component image, while
        /// the text only asks to select an image.
        /// </summary>
        public const string ComponentImageSelectionMessage = "Select an image.";
        public const string StandardCannotBeBlank = "Standard cannot be blank.";
        public const string CBMTestNotSelected = "CMT Task cannot be blank.";
        /// <summary>
        /// Generic catch-all for incomplete forms. It has no placeholder, so it cannot name which
        /// field is missing; the per-field blank messages in this class do that.
        /// </summary>
        public const string MandatoryDetailsMustBeFilledMessage = "Select/Enter all mandatory details.";
        public const string JobCannotBeAddedToTopLevelMessage = "Job cannot be added to the top level.";
        public const string ConfirmEditModeMessage = "Do you want to switch to edit mode?";
        /// <summary>
        /// Takes two arguments: {0} goes at the start, and {1} appears in single quotes as the
        /// component. For example, ("Events", "Boiler") gives "Events does not match with counter
        /// type of the component 'Boiler'." Passing only one argument throws FormatException.
        /// </summary>
        public const string DoesNotMatchWithEventType = "{0} does not match with counter type of the component '{1}'.";
        /// <summary>
        /// Uses four placeholders, {0} to {3}, so string.Format needs at least four arguments. For
        /// example, ("Hours", "Pump", "revolutions", "events") gives "Hours must be filled as the
        /// component 'Pump' does not have revolutions and events."
        /// </summary>
        public const string MultipleCounterDoesNotMatch = "{0} must be filled as the component '{1}' does not have {2} and {3}.";
        /// <summary>
        /// Has the same quoted-{0} shape as ComponentIsNotHoursBasedMessage. Formatting with "Pump"
        /// gives "'Pump' cannot be of counter type as it is not counter based."
        /// </summary>
        public const string ComponentIsNotCounterBasedMessage = "'{0}' cannot be of counter type as it is not counter based.";
        /// <summary>
        /// The text says the file size must be above zero bytes, so an empty file of 0 bytes fits
        /// this message.
        /// </summary>
        public const string ZeroComponentImageSizeMessage = "Logo file size has to be greater than zero byte";
        /// <summary>
        /// The 30-character limit is literal text and includes the file extension. For example, a
        /// 26-character name plus ".png" reaches exactly 30.
        /// </summary>
        public const string MaximumComponentImageNameMessage = "Maximum logo file name length (with file extension) allowed is 30 characters.";
        public const string ActivateDesignerConfirmationMessage = "Do you want to activate selected item ?";
        public const string ActivateDesignerSuccessMessage = "Designer activated successfully.";
        public const string DeActivateDesignerSuccessMessage = "Designer de-activated successfully.";
        public const string DeActivateDesignerConfirmationMessage = "Do you want to de-activate selected item ?";
        /// <summary>
        /// {0} is the maximum the caller allows. For example,
        /// string.Format(MaxFilesAddedWarningMessageFormat, 5) gives "Only max 5 will get added."
        /// </summary>
        public const string MaxFilesAddedWarningMessageFormat = "Only max {0} will get added.";
        /// <summary>
        /// The 2 Mb figure is fixed text. The component image limits further down are stated in KB
        /// (50 and 2048), and each string carries only its own figure.
        /// </summary>
        public const string ImageLargerSizeErrorMessage = "Image size is greater than 2 Mb.";
        public const string MeasurementPointInvalid = "Measurement points has some invalid values";
        public const string ConditionalJobValidateMessage = "Condition or job cannot be blank.";
        public const string JobCannotBeBlank = "Job cannot be blank.";
        public const string ConditionCannotBeBlank = "Condition cannot be blank.";
        /// <summary>
        /// This is a plain sentence. It does not say where two ranges fail to meet, because it has
        /// no placeholder for the values.
        /// </summary>
        public const string ConditionRangeMustBeContinous = "Condition ranges must be continuous.";
        public const string ConditionRangeCannotBeBlankMessage = "Condition ranges cannot be blank.";
        /// <summary>
        /// The text covers equality as well as From above To. A From of 5 with a To of 5 fits this
        /// wording.
        /// </summary>
        public const string FromValueCannotBeGreaterThanToValue = "From value cannot be greater than or equal to To value.";        
        public const string AnyOneParamterShouldBeSelectedErrorMessage = "At least one measurement point should be selected.";
        public const string AnyOneParamterShouldBeSelectedForEachLocationErrorMessage = "At least one measurement point should be selected for each location.";
        /// <summary>
        /// This one and the two on the lines before all concern measurement points but at different
        /// scopes: any point at all, at least one per location, and one added at some location.
        /// </summary>
        public const string AtleastOneMeasurementPointShouldBePresent = "At least one measurement points should be added at some location.";
        public const string OilSourceBlankMessage = "Oil source cannot be blank.";
        public const string OilGradeBlankMessage = "Oil Grade cannot be blank.";
        public const string QuantityRequiredShouldBeGreaterThanZero = "Quantity required should be greater than zero.";
        public const string QuantityRequiredEmptyMessage = "Quantity required cannot be blank.";
        /// <summary>
        /// This text ends without a full stop, unlike most neighbouring messages. Strings are shown
        /// exactly as stored.
        /// </summary>
        public const string ReachedThresholdValueMessage = "Reached the threshold limits";
        public const string SuggestedJobDescriptionBlankMessage = "Suggested job description cannot be blank.";
        public const string AtleastOneImageShouldBePresent = "At least one image should be added.";
        public const string DescriptionCannotBeBlankMessage = "Description cannot be blank.";
        public const string LocationCannotBeBlankMessage = "Location cannot be blank.";
        /// <summary>
        /// Uniqueness messages such as this one and the next describe a pair of fields whose
        /// combination must not repeat. They do not name the conflicting record.
        /// </summary>
        public const string AlreadyExistSectionNameErrorMessage = "Combination of Location and Description already exist.";
        public const string AlreadyExistTriggerErrorMessage = "Combination of condition and job already exist.";
        public const string AtleastOneParameterShouldBePresent = "At least one parameter should be present.";
        public const string ParameterAnalysisTemplateBlankMessage = "Template cannot be blank.";
        public const string WorkOrderIsAlreadyPlanned = "Selected work order is already planned.";
        /// <summary>
        /// Takes two arguments placed one after the other before "days". For example, ("within", 7)
        /// gives "Work orders with due date within 7 days from today cannot be postoned."
        /// Misspellings in the value are shown exactly as written.
        /// </summary>
        public const string PostPonedWorkOrder = "Work orders with due date {0} {1} days from today cannot be postoned.";
        public const string PostPoningWOFailure = "Postponding work order failed.";
        /// <summary>
        /// This text and the one after it are short labels rather than questions. The full yes/no
        /// wording for the same actions is in CloseWorkOrderConfirmMessage and
        /// CompleteWorkOrderConfirmMessage.
        /// </summary>
        public const string CompleteWorkBasketWorkOrderConfirmMessage = "Complete work order.";
        public const string CloseWorkBasketWorkOrderConfirmMessage = "Close work order.";
        public const string AddRelatedJobsConfirmation = "Are you sure want to complete related jobs?";
        public const string ReportWorkDoneSuccess = "Report work done successfully.";
        public const string CompleteWorkDoneSuccess = "Work order completed successfully.";
        public const string CloseWorkOrderSuccess = "Work order closed successfully.";
        /// <summary>
        /// Same text as ReopenSuccess further down. They are separate constants, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public const string ReopenWorkOrderSuccess = "Work order re-opened successfully.";
        public const string RescheduleWorkOrderSuccess = "Work order re-scheduled successfully.";
        public const string RescheduleWorkOrderCancelSuccess = "Reschedule request cancelled successfully.";
        public const string RescheduleWorkOrderCancelFailure = "Reschedule request cancellation failed.";
        public const string CompleteWorkDoneFailureMessage = "Work order completed failed.";
        public const string CloseWorkOrderConfirmMessage = "Do you want to close work order?";
        public const string CompleteWorkOrderConfirmMessage = "Do you want to complete work order?";
        public const string ReopenWorkOrderConfirmMessage = "Do you want to reopen work order?";        
        public const string CanRescheduleOnlyCalendarBasedWorkOrder = "Can reschedule only calendar based work orders.";
        /// <summary>
        /// The limits "1 month/4 Weeks" here and "6 month/4 weeks" in the next constant are literal
        /// text. Neither has a placeholder, unlike InvalidCalendarIntervalReschedule below.
        /// </summary>
        public const string CannotRescheduleWOWithIntervalLessThan4Weeks = "Cannot reschedule work order whose interval is less than 1 month/4 Weeks.";
        public const string CannotRescheduleMessage = "Cannot reschedule work order whose interval is less than 6 month/4 weeks.";
        /// <summary>
        /// {0} is a number of days. For example,
        /// string.Format(CannotRescheduleWOWithDueDateAfterAllowedMaxDays, 30) gives "Cannot
        /// reschedule work order whose due date is after 30 days from today."
        /// </summary>
        public const string CannotRescheduleWOWithDueDateAfterAllowedMaxDays = "Cannot reschedule work order whose due date is after {0} days from today.";
        /// <summary>
        /// Phrased as a question about continuing, like AttachmentRequiredMessage. The two differ
        /// in what they recommend adding.
        /// </summary>
        public const string ShoreStaffReportRequired = "Adding Shore staff report is recommended. Do you want to continue without attachments?";
        public const string ReportFormSaveSuccess = "Report forms saved successfully.";
        /// <summary>
        /// The parentheses are literal and {0} is the only placeholder. For example, 4 gives
        /// "Parameters (4)". If literal braces were ever needed in this string, they would have to
        /// be written doubled as {{ and }} so that string.Format does not read them as
        /// placeholders.
        /// </summary>
        public const string ReportFormHeader = "Parameters ({0})";
        public const string ReportFormMandatory = "Form has incomplete data, please fill all the details.";
        /// <summary>
        /// Unlike the sentences around it, this value is a style name, not display text. Any code
        /// that uses it as a key depends on the exact characters, so rewording it changes the
        /// lookup, not the wording.
        /// </summary>
        public const string GridCellReadOnlyStyle = "GridViewCellReadOnlyStyle";
        /// <summary>
        /// Also a style name, not a message. It differs from GridCellReadOnlyStyle in naming a
        /// header cell style instead of a cell style.
        /// </summary>
        public const string GridHeaderRequiredStyle = "GridViewRequiredHeaderCellStyle";
        public const string CertificatePendingCannotCloseMessage = "This order cannot be closed because all certificates have not been received.";
        /// <summary>
        /// Plain text. "coy id" is shown as written.
        /// </summary>
        public const string CoyIdChangedMessage = "The coy id has been changed for this vessel. You can cancel this order and use Copy Order to create a new order";
        /// <summary>
        /// The \n escape splits the message into two lines when it is displayed. The next three
        /// constants use the same break before "Please create a new order."
        /// </summary>
        public const string OrderLinesNotExistMessageForEdit = "The selected order cannot be edited as it does not have any orderlines.\nPlease create a new order.";
        public const string ServiceOrderLinesNotExistMessageForEdit = "The selected order cannot be edited as it does not have any service orderlines.\nPlease create a new order.";
        public const string OrderLinesNotExistMessageForCopy = "The selected order cannot be copied as it does not have any orderlines.\nPlease create a new order.";
        public const string ServiceOrderLinesNotExistMessageForCopy = "The selected order cannot be copied as it does not have any service orderlines.\nPlease create a new order.";
        public const string RescheduleCriticalWorkOrder = "You can reschedule only non critical work order.";
        /// <summary>
        /// {0} is a count of months. For example, 6 gives "...whose calendar interval is less than
        /// 6 months."
        /// </summary>
        public const string InvalidCalendarIntervalReschedule = "Please note that you cannot reschedule a work order whose calendar interval is less than {0} months.";
        /// <summary>
        /// Takes three arguments: the interval kind, a number and a unit. For example, ("running
        /// hours", 500, "hours") gives "...whose running hours interval is less than 500 hours."
        /// Fewer than three arguments throw FormatException.
        /// </summary>
        public const string InvalidCounterIntervalReschedule = "Please note that you cannot reschedule a work order whose {0} interval is less than {1} {2}.";
        public const string CannotRescheduleWO = "Cannot reschedule work order.";
        public const string RescheduleCalendarRangeWorkOrder = "Cannot reschedule Calendar Range work order.";
        public const string RescheduleRunningHoursRangeWorkOrder = "Cannot reschedule Running hours Range work order.";
        /// <summary>
        /// The \n\n pair leaves one empty line between the notice and the question. The text is
        /// otherwise shown exactly as written.
        /// </summary>
        public const string ConfirmAddComponent = "PLEASE NOTE: Component cannot be utilized until this request is approved by the office.\n\nPlease confirm that you want to send this request for approval.";
        public const string JsaMappedToWorkOrderSuccessfully = "JSA mapped successfully to the work order.";
        public const string JsaUnmappedFromWorkOrderSuccessfully = "JSA unmapped from work order successfully.";
        public const string JsaUnmappedFromWorkOrderFailure = "Unmapping JSA from work order failed.";
        public const string JsaMappedToWorkOrderFailure = "JSA mapping to the work order failed.";
        /// <summary>
        /// The 999,999 ceiling is written into the text, with no placeholder for the limit.
        /// </summary>
        public const string VesselStockCannotBeGreaterMessage = "Vessel stock cannot be greater than 999,999.";
        public const string SparesMovedToNewLocationMessage = "Spares moved to new location successfully.";
        public const string GuidelineTemplateCannotBeBlankMessage = "Guideline template cannot be blank.";
        public const string JobDescriptionBlankMessage = "Job description cannot be blank.";
        public const string ConfirmDeleteComponentMessage = "Are you sure you want to delete component(s)?";
        public const string ManifestReportValidation = "Upcoming port not available.";
        public const string HoursBlankMessage = "Hours cannot be blank.";
        public const string RemarkBlankMessage = "Remark cannot be blank";
        public const string NoNotesAvailable = "No notes available";
        public const string IncludeOrderNotesConfirmation = "Include Order Notes?";
        public const string AddToOrderlinesSuccessMessage = "Spare parts are added or updated to order lines successfully.";
        /// <summary>
        /// The size limit here is 50 KB. The member on the next line states 2048 KB for a different
        /// image, and each is fixed text.
        /// </summary>
        public const string MaximumComponentImageSizeMessage = "Maximum logo size allowed is 50 KB";
        public const string MaximumComponentMaintainerImageSizeMessage = "Maximum logo size allowed is 2048 KB";
        public const string RequiredQuantityGreaterThanZero = "Required quantity should be greater than 0.";
        public const string FailedUploadingImageMessage = "Failed to upload image";
        public const string MissingFindParametersMessage = "Please enter either Part Name or Maker Reference Number.";
        public const string SameSystemAreaInvalidMessage = "Select different system area.";
        public const string VesselJobDescriptionSuccessMessage = "Vessel job description updated successfully.";
        public const string AtleastOneStockMandatoryMessage = "Spare should be mapped to at least one location.";
        public const string AtleastOneCounterMandatoryMessage = "Atleast one counter should be filled.";
        public const string ResetCounterDetailsConfirmMessage = "Do you want to reset counter readings?";
        public const string ComponentSaveSuccessMessage = "Component saved successfully.";
        public const string SpareCannotBeRemovedMessage = "Selected spare cannot be unmapped as it mapped to this component only.";
        /// <summary>
        /// The text ends in "?." and includes a comma splice. Both are shown as stored, since
        /// nothing here edits the text.
        /// </summary>
        public const string ParametersResetMessage = "Paramters will get reset, Do you still want to continue?.";
        /// <summary>
        /// This is one of two messages about choosing the same spare more than once. The other,
        /// SpareAlreadyMappedMessage, concerns a spare already mapped.
        /// </summary>
        public const string SelectedSparePartInvalidMessage = "Same spare part(s) cannot be selected more than once.";
        public const string InvalidJobMappedMessage = "One or more Interval type of Job doesn't match with the component counter type.";
        public const string InvalidJsaMesssage = "This JSA is not yet valid and it cannot be mapped.";
        public const string ComponentMakerMandatoryMessage = "Maker cannot be blank.";
        
        /// <summary>
        /// This message and the next one are two refusals tied to where a component sits in the
        /// hierarchy: the top level, and anything other than a sub-level system area.
        /// </summary>
        public const string ComponentCannotBeAddedAtTopLevelMessage = "Component cannot be added to the top level.";
        public const string ComponentCanBeAddedToSystemAreaMessage = "Component can be added only to a sub level system area.";
        public const string CostPerManHoursBlankMessage = "Cost per man hours cannot be blank.";
        public const string CostPerManHoursInvalidMessage = "Cost per man should be greater than zero.";
        public const string CounterReadingDateBlank = "Select counter reading date.";
        public const string NewCounterReadingDateBlankMessage = "New counter reading date cannot be blank.";
        public const string ComponentCounterReadingSaveSuccess = "Component counter reading saved successfully.";
        public const string ComponentCounterReadingUpdateSuccess = "Component counter reading updated successfully.";
        /// <summary>
        /// The \n is followed by a space, so the second displayed line starts with " Do".
        /// </summary>
        public const string RemoveReadingsConfirmation = "Some counter reading(s) will be reset based on the new reading date.\n Do you want to continue?";
        public const string ComponentReadingsBlank = "At least one Component Reading should be entered.";
        public const string ComponentCategoryNotSelected = "Please select a category for component.";
        /// <summary>
        /// Warns about losing unsaved data when leaving a tab. It has no placeholder, so it cannot
        /// name the tab.
        /// </summary>
        public const string AddEditWarning = "Are you sure you want to navigate away from the tab? You will lose any unsaved data";
        public const string NoDetailsFound = "No details found.";
        /// <summary>
        /// Same text as NoItemsFoundMessage further down. They are separate constants, so both must
        /// be edited to change the wording everywhere.
        /// </summary>
        public const string NoItemsFound = "No items found.";
        public const string NoPartsAddedProceedMessage = "No Parts added to the requisition. Please click Next to proceed.";
        public const string TechnicalOrOperationalMinimumRequired = "Technical minimum or operational minimum value is required.";
        public const string AtleastOneMappedComponent = "All components cannot be unmapped. At least one component should be mapped.";
        public const string LocationWithSameConditionExists = "Location with same condition is already added.";
        /// <summary>
        /// This message and the next two cover separate Excel import outcomes: a read error, data
        /// not matching the template, and a blank first line or blank file.
        /// </summary>
        public const string ErrorInReadingExcelFile = "Error in reading excel file";
        public const string ImproperDataInExcel = "Data entered in the file is not as per the template.";
        public const string ExcelBlankOrEmptyStart = "First line of the file is blank or complete file is blank.";
        /// <summary>
        /// Describes a duplicate made of two fields together, maker ref no and drawing position.
        /// SameSpareWithSameMakerAndPartName further down uses maker ref no with part name instead.
        /// </summary>
        public const string SameSpareWithSameMakerAndDrawingPos = "Spare with same maker ref no and same drawing position already entered.";
        public const string SparesQueued = "Spares has been added in the queue for processing.";
        public const string SparesQueuedFailure = "Error occure while saving spares.";
        public const string SparesInvalidData = "Cannot save spares. Grid has some invalid data.";
        public const string AtleastOneLocation = "At least one location should be added.";
        /// <summary>
        /// Either of the two numbers named in the text is enough, so a row with only one of them
        /// would not match this message.
        /// </summary>
        public const string DrawingPosOrPlateSheetRequired = "Plate/Sheet number or Drawing position number is required.";
        public const string ReportWorkDoneConfirmMessage = "Do you want to report work order?";
        public const string QuantityRequiredValidateMessage = "Quantity required cannot be blank.";
        public const string QuantityRequiredGreaterthanZero = "Quantity Required should be greater than zero.";
        public const string ReorderQuantityValidateMessage = "Order quantity cannot be blank and should be greater than zero.";
        public const string RequiredSparesSavedSuccessfully = "Required spares saved successfully.";
        public const string PurchaseBasketSaveSuccess = "Parts marked for order added to Purchase Basket successfully.";
        public const string DescriptionMissingMessage = "Description is missing.";
        /// <summary>
        /// Singular counterpart of DocumentSaveSuccess near the top, which reads "Document(s)".
        /// </summary>
        public const string DocumentSaveSuccessMessage = "Document saved successfully.";
        /// <summary>
        /// Same text as DocumentSaveFailure a few lines down. The same holds for
        /// DocumentDeleteConfirmationMessage with DocumentDeleteConfirmation,
        /// DocumentDeleteSuccessMessage with DocumentDeleteSuccess, and
        /// DocumentDeleteFailureMessage with DocumentDeleteFailure. Each pair is two independent
        /// constants.
        /// </summary>
        public const string DocumentSaveFailureMessage = "Could not save document.";
        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment?";
        public const string DocumentDeleteSuccessMessage = "Document deleted successfully.";
        public const string DocumentDeleteFailureMessage = "Could not delete document.";
        /// <summary>
        /// {0} is placed right after "File", so the caller's file name appears there. For example,
        /// "a.pdf" gives "File a.pdf is a 0 byte file!" The next two lines follow the same pattern.
        /// </summary>
        public const string FileIs0SizeMultipleMessage = "File {0} is a 0 byte file!";
        /// <summary>
        /// The 10 MB limit is literal text with no placeholder for it.
        /// </summary>
        public const string FileIsLargeMultipleMessage = "File {0} is greater than 10 MB!";
        public const string FileNotCorrectMultipleMessage = "File {0} is not a acceptable type!";
        /// <summary>
        /// The count of 10 files is fixed text. MaxFilesAddedWarningMessageFormat, by contrast,
        /// takes its maximum from a placeholder.
        /// </summary>
        public const string FilesUploadMoreThan10 = "Cannot upload more than 10 files!";
        public const string DocumentSaveFailure = "Could not save document.";
        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";
        public const string DocumentDeleteSuccess = "Document deleted successfully.";
        public const string DocumentDeleteFailure = "Could not delete document.";
        public const string DocumentDeleteConfirmation = "Are you sure you want to delete this attachment?";
        public const string InvalidCounterReading = "Invalid counter reading.";
        public const string AttachmentRequiredMessage = "Adding attachments is recommended. Do you want to continue without attachments?";
        public const string AddPartsToRequisitionConfirmMessage = "Do you want to add parts to this requisition?";
        /// <summary>
        /// No placeholder. The text describes the case where parts cannot be added because
        /// components are not mapped.
        /// </summary>
        public const string PartsCannotBeAddedMessage = "As Components are not mappped you cannot add parts to the requisition, you can proceed with the next step";
        /// <summary>
        /// Uses \r\n line breaks, with \r\n\r\n producing an empty line before the "Select No"
        /// part. Other messages in this class break lines with \n alone, and the two forms are kept
        /// exactly as written.
        /// </summary>
        public const string CreateNewRequisitionConfirmationMessage = "Select Yes to save as Authorised Requisition. \r\nPlease note that Authorised requisition cannot be edited thereafter. \r\n\r\nSelect No to save requisition as draft mode to edit later." ;
        /// <summary>
        /// This text and AllocatedQuantityGreaterThanMessage both compare allocated quantity with
        /// received quantity. This one is about a single quantity, while the other names the total.
        /// </summary>
        public const string ReceivedQuantityValidationMessage = "Allocated quantity should be less than or equal to received quantity.";
        public const string DocumentTitleBlankMessage = "Document title cannot be blank.";
        /// <summary>
        /// Phrased as a question after a warning that authorised requisitions cannot be edited,
        /// matching the notice inside CreateNewRequisitionConfirmationMessage.
        /// </summary>
        public const string AuthoriseRequisitionConfirmationMessage = "Please be aware that you can no longer edit Authorised requisition! Are you sure you want to Authorise requisition?";
        public const string CancelOrderConfirmationMessage = "Are you sure you want to cancel order?";
        public const string CancelRescheduleRequestMessage = "Are you sure you want to cancel the Reschedule Request?";
        public const string AuthoriseRequisitionSuccess = "Authorise requisition done successfully.";
        public const string OrderCancelledSuccessMessage = "Order cancelled successfully.";
        /// <summary>
        /// The \r\n breaks the sentence mid-way, after "Tech Min". ROB, Tech Min and Opr Min appear
        /// as written.
        /// </summary>
        public const string RecommendedOrderLineConfirmationMessage = "Do you want to add all spare parts whose ROB is below Tech Min\r\nOr Opr Min to the order line? This will overwrite the existing order line.";
        public const string AccountCodeRequiredMessage = "Account code cannot be blank.";
        public const string AcknowledgeWarningMessage = "Kindly acknowledge the work order.";
        public const string AcknowledgeSuccessMessage = "Reschedule request acknowledged successfully.";
        public const string WorkOrdersAddedToWBSuccessfully = "Standing work orders added to work basket successfully.";
        public const string WorkOrdersAddedToWBFailed = "Adding standing work orders to work basket failed.";
        /// <summary>
        /// The \n\n leaves an empty line before the question. The same pattern is used in
        /// ImproperValidityDates on the next line.
        /// </summary>
        public const string RecommendedPermitsDoesNotMatch = "The recommended permits and the permits added in JSA don't match.\n\nDo you want to continue?";
        public const string ImproperValidityDates = "Permits added in the mapped JSA don't have Validity From and Validity To Date and Time\n\nDo you want to continue?";
        /// <summary>
        /// This is the first half of a sentence and ends with "update " including a trailing space.
        /// EndWarningMessage starts with a space. Text joined between them, for example
        /// StartWarningMessage + "Maker" + EndWarningMessage, reads "...It is highly recommended to
        /// update Maker before creating the requisition."
        /// </summary>
        public const string StartWarningMessage = "Missing details can delay the order delivery process.\nIt is highly recommended to update ";
        /// <summary>
        /// The leading space separates the inserted text from "before". Removing it would run the
        /// two words together when the pieces are joined.
        /// </summary>
        public const string EndWarningMessage = " before creating the requisition.";
        public const string TotalManHoursCannotBeZeroMessage = "Total man hours cannot be zero.";
        public const string SelectALocationMessage = "Select a location from the location hierarchy to move spares.";
        public const string NoItemsFoundMessage = "No items found.";
        /// <summary>
        /// {0} is the minimum reorder level. For example, 10 gives "Required quantity is less than
        /// minimum reorder level value 10." The member name says "greater than" while the text says
        /// "less than". Callers get the text.
        /// </summary>
        public const string QTYRequiredGreaterThanMinReOrderLevelMessage = "Required quantity is less than minimum reorder level value {0}.";
        /// <summary>
        /// Takes two arguments joined by " - ". For example, ("R-15", "Spares") gives "Requisition
        /// created successfully. A new requisition R-15 - Spares has been created."
        /// CopyOrderSuccessMessage below uses the same pair of placeholders.
        /// </summary>
        public const string CreateRequisitionSuccessMessage = "Requisition created successfully. A new requisition {0} - {1} has been created.";
        public const string InventoryStockDetailsSaveSuccess = "Inventory stock details saved successfully.";
        public const string CommentsRequired = "Please enter comments and reason for adjustment.";
        public const string ReasonRequired = "Reason cannot be blank.";
        public const string OrderLinesRemovedSuccess = "Order line(s) removed successfully.";
        public const string OrderLinesUpdatedSuccess = "Order line(s) updated successfully.";
        /// <summary>
        /// Same text as AddPartsToRequisitionConfirmMessage above. They are two constants that can
        /// be edited independently.
        /// </summary>
        public const string AddPartConfirmationMessage = "Do you want to add parts to this requisition?";
        public const string NoteRequiredMessage = "Note cannot be blank.";
        public const string OrderEditedSuccessfully = "Order edited successfully.";
        public const string UnmappedSparesMessage = "Are you sure you want to unmap the spare?";
        public const string CannotUnmapSelectedSpareMessage = "Selected Spare cannot be unmapped as it is mapped to only one component and will become a lone spare.";
        public const string ReportDetailsNotFound = "Report details not found.";
        /// <summary>
        /// Takes the lower and upper readings as {0} and {1}. For example, (100, 250) gives
        /// "Counter reading should be between 100 and  250." The two spaces before {1} are kept in
        /// the output.
        /// </summary>
        public const string CounterReadingInBetween = "Counter reading should be between {0} and  {1}.";
        /// <summary>
        /// Takes a single bound. For example, 100 gives "Counter reading should be greater than or
        /// equal to 100." The next constant is the matching upper-bound message.
        /// </summary>
        public const string CounterReadingLessThanPreviousReading = "Counter reading should be greater than or equal to {0}.";
        public const string CounterReadingGreaterThanMostRecentReading = "Counter reading should be less than or equal to {0}.";
        public const string AddPartToOrderLineConfirmationMessage = "Do you want to add required quantity to Order Lines?";
        /// <summary>
        /// {0} is a count. For example, 3 gives "3 Part(s) successfully added to the order lines."
        /// The next line and ConsumableAddedSuccessfully below use the same shape.
        /// </summary>
        public const string PartsAddedSuccessfully = "{0} Part(s) successfully added to the order lines.";
        public const string PartAddedToWorkingList = "{0} Part(s) added to the order lines working list.";
        public const string ModelBlankMessage = "Please update Model No. before rotating the component in equipment maintainter.";
        public const string NoRunningHrsMessage = "Component rotation is not possible as selected mounting component does not have running hours meter.";
        public const string InvalidRotationDate = "Rotation prior to any Job Report Work Done is not Allowed.";
        /// <summary>
        /// The \n puts the question on its own line after the explanation of which jobs move
        /// between the two components.
        /// </summary>
        public const string ComponentRotationConfirmation = "Jobs Mapped on Mounting and Dismounting Component are not same. Jobs from Dismounting Component will be mapped to Mounting Component.\nDo you want to continue Component Rotation?";
        public const string NoInactiveComponentsFound = "No inactive components of same model is available for component rotation.";        
        public const string NoDismountingComponentsFound = "No dismounting component is available for selected rotating system area.";
        public const string SystemAreaBlankMessage = "System Area cannot be blank.";
        public const string ParentSystemAreaBlankMessage = "Parent System Area cannot be blank.";
        public const string LocationCannotMapToTopLevel = "Select a vessel location group to add a new location.";
        public const string MapLocationSuccess = "Location mapped successfully.";
        /// <summary>
        /// The \n breaks after the first sentence. The text names YES and NO choices. PD and RV are
        /// shown as written and not explained here.
        /// </summary>
        public const string AddGoodsReceiptConfirmationMessage = "This order has only been partially received. \nIf you are waiting/require the remaining parts select YES to mark order as PD, otherwise select NO to close the order and set status to RV.";
        public const string AllocatedQuantityGreaterThanMessage = "Total allocated quantity cannot be greater than received quantity.";
        public const string GoodsReceiptAddedSuccessMessage = "Goods Receipt added successfully.";
        public const string GoodsReceiptAddedFailMessage = "Goods Receipt add fail.";
        public const string ConsumableAddedSuccessfully = "{0} Consumable(s) successfully added to the order lines.";
        public const string RemoveOrderLineMessage = "Are you sure you want to remove order lines?";
        public const string OrderNotesSaveSuccess = "Order notes saved successfully.";
        public const string LocationIsAllReadyExist = "Location is already exists.";
        public const string CertificateNotReceived = "Certificate not received";
        public const string QuantityReceivedPartiallyCertificateNotReceived = "Quantity partially received and certificate not received";
        public const string QuantityPartiallyReceived = "Quantity partially received";
        /// <summary>
        /// Same two-placeholder shape as CreateRequisitionSuccessMessage. For example, ("R-16",
        /// "Spares") gives "...A new requisition R-16 - Spares has been created."
        /// </summary>
        public const string CopyOrderSuccessMessage = "Order copied successfully. A new requisition {0} - {1} has been created.";
        public const string CertificateUpdateSuccessMessage = "Certificate(s) updated successfully.";
        public const string UnmapJobConfirmationMessage = "Are you sure you want to unmap selected job?";
        public const string ViewRecommendedOrderLines = "Do you want to view the Recommended Order Lines?";
        public const string ReportFormCannotBeAddedToTopLevelMessage = "Report form cannot be added to the top level.";
        public const string ReportFormAlreadyMappedToTheSelectedSystemAreaMessage = "Report form already mapped to the selected system area.";
        public const string ReportFormsMappedSuccessfully = "Report forms mapped successfully.";
        public const string ReportFormsDeleteSuccess = "Report form deleted successfully.";
        public const string OrderClosedSuccessfully = "Order closed successfully.";
        public const string OrderClosedFailMessage = "Order closed fail.";
        public const string ReportFormReassignSuccessfullyMessage = "Report form reassign successfully.";
        /// <summary>
        /// {0} is the field name. For example, "Rating" gives "Rating cannot be blank". Unlike
        /// FieldBlankMessage further down, the text has no closing full stop.
        /// </summary>
        public const string RatingBlankMessage = "{0} cannot be blank";
        public const string ComponentDeleteSuccess = "Component deleted successfully.";
        public const string AllReceivedQuantityAllocateMessage = "All received quantity should be allocated.";
        public const string AddComponentSuccessfullyMessage = "Component added successfully.";
        public const string ComponentsNotMappedMessage = "Parts don't need to be added as there are no mapped components to the service.";
        public const string SpareDeleteSuccess = "Spare deleted successfully.";
        public const string JobDeleteSuccess = "Job deleted successfully.";
        /// <summary>
        /// The text has no space after "recommended." and its \n breaks after "to", so the second
        /// line starts with "continue".
        /// </summary>
        public const string AttachmentRequiredGoodsReceiptMessage = "Adding delivery note is recommended.Do you want to\ncontinue without delivery note?";
        public const string ChangeResponsibilityConfirmation = "These changes will be applied for this as well as future work orders.\nDo you wish to continue?";
        public const string LocationAssignedSuccessfullyMessage = "Location assigned successfully.";
        public const string SelectLocationMessage = "Select a location from the tree.";
        public const string CannotBeMappedToSameLocation = "Spares is already mapped to this location.";
        public const string LocationLookupMessage = "Select location";
        public const string FromDateMessage = "From date cannot be blank";
        public const string ToDateMessage = "To date cannot be blank";
        public const string InvalidToDate = "To Date should be greater than or equal to From Date";
        public const string SelectSystemAreaMessage = "Select system area";
        /// <summary>
        /// The \n puts the question on its own line, as in the goods receipt message above,
        /// AttachmentRequiredGoodsReceiptMessage.
        /// </summary>
        public const string AttachmentRequiredServiceGoodsReceiptMessage = "Adding service report is recommended.\nDo you want to continue without service report?";
        public const string ComponentsBlankMessage = "Component cannot be blank.";
        public const string PartIsNotApplicableForAllocation = "Parts not applicable for allocation";
        public const string ComponentNameLookupMessage = "Select component";
        /// <summary>
        /// A multi-paragraph notice. Each \n\n starts a new paragraph, and the 31-day period is
        /// fixed text. The first paragraph is in capitals and is shown that way.
        /// </summary>
        public const string SomeComponentCounterNotUpdated = "RUNNING HOURS/REVOLUTIONS/EVENTS NOT UPDATED IN THE LAST 31 DAYS\n\nRunning hours/Revolutions/Events are one of the most important elements in the PPM system.\n\nThe run time components are dependent on the running hours/revolutions/events as these are used by the PPM system for calculating and planning the maintenance work basket.\n\nPlease Update Running hours/Revolutions/Events prior to reporting counter based jobs";
        /// <summary>
        /// Short form of the counter warning. It tells the user to update counters, whereas the
        /// long text above explains why.
        /// </summary>
        public const string ComponentCounterNotUpdated = "Component counter is not updated. Update the counters before doing report work done.";
        /// <summary>
        /// The \n\n separates the requirement from the question of mapping the JSA now.
        /// </summary>
        public const string JsaShouldBeMappedBeforeReportWorkDone = "JSA needs to be mapped before Report Work Done.\n\nDo you want to map the JSA now?";
        public const string InvalidNumberFittedMessage = "Invalid number fitted.";
        public const string SelectionChangedServiceMessage = "Selected services will get unselected. Do you still want to continue?";
        public const string SelectionChangedSparesMessage = "Selected spares will get unselected. Do you still want to continue?";
        /// <summary>
        /// The quoted '0' is literal text. There is no placeholder, because string.Format only
        /// reads braces.
        /// </summary>
        public const string UpdateReadingsMessage = "All Equipment counters should be updated, If not they will be considered as '0' for this period which will affect the overall counter average of the equipment";
        public const string SpareAlreadyMappedMessage = "Selected spare is already mapped.";
        public const string SparePartValidatedMessage = "Spare part validated successfully.";
        public const string SparesPartsValidatedMessage = "Spare part(s) validated successfully.";
        public const string SelectVessselMessage = "Please select a vessel.";
        public const string DataExportedSuccessfullyMessage = "Data exported succesfully";
        public const string AtleastOneWorkOrderShouldBeSelected = "Atleast one work order should be selected with remark and findings.";
        public const string WorkOrderUpdatedSuccessfullyMessage = "Work order updated successfully.";
        public const string SparesAddedToPurchaseBasketMessage = "Spares added to Purchase Basket successfully.";
        public const string OrderQuantityBlankMessage = "Order qty cannot be blank.";
        public const string OrderQuantityGreaterThanZeroMessage = "Order qty should be greater than zero.";
        public const string RemarksBlankMessage = "Remarks cannot be blank.";
        public const string AtleastOneComponentShouldBeMappedMessage = "Atleast one component should be mapped to the spare.";
        public const string AllVesselsShouldHaveAtleastOneComponentMapped = "All vessels should have atleast one component mapped.";
        public const string AtleastOneComponentShouldBeMappedToTheJob = "Atleast one component should be mapped to the job.";
        public const string LocationHasSparesMessage = "Only locations without spares can be deleted.";
        public const string LocationDeletedSuccessMessage = "All selected locations have been deleted.";
        /// <summary>
        /// {0} names what was closed. For example, "Order" gives "Order closed successfully."
        /// </summary>
        public const string ClosedSuccessfullyMessage = "{0} closed successfully.";
        /// <summary>
        /// The 4-character minimum is fixed text. CommentsForChangeInTimelineBelowFourMessages on
        /// the next line states the same minimum for a different field.
        /// </summary>
        public const string RemarksAndFindingsBelowFourCharactersMessage = "Remarks and findings should be of atleast 4 characters.";
        public const string CommentsForChangeInTimelineBelowFourMessages = "Comments for change in timeline should be of atleast 4 characters.";

        public const string DeleteUnmappedLocationCoonfirmationMessage = "Do you want to delete unmapped location?";
        public const string DeleteMappedLocationCoonfirmationMessage = "Do you want to delete mapped location?";

        public const string SelectAllCatalogueItems = "Please map all the catalogue items.";
        public const string SelectAllInventoryItems = "Please map all the inventory items.";
        /// <summary>
        /// This message and the next one cover two distinct no-result cases: no potential matches,
        /// and no catalogue available.
        /// </summary>
        public const string NoPotentialMatchesFoundTovalidateMessage = "No potential matches found to validate";
        public const string CatalogueNotAvailableMessage = "Catalogue(s) not available to validate";

        public const string CopySparesImportantMessage = "This functionality is used to map group of spare parts from one component to another.";
        public const string SourceComponentNotSelectedMessage = "Select Source Component.";
        /// <summary>
        /// Text for when source and destination refer to the same component. It has no placeholder
        /// for the component name.
        /// </summary>
        public const string SourceAndDestinationComponentSameMessage = "Source component is the same as Destination component.";
        public const string SparesMappedSuccessfullyMessage = "Spares mapped successfully.";
        /// <summary>
        /// The text shown to the user speaks of a barcode.
        /// </summary>
        public const string QrCodeSaveSuccessfullMessage = "Barcode generated successfully.";
        public const string ResposibilityChangedSuccessMessage = "Responsibility changed successfully.";
        public const string ReportGenerationErrorMessage = "Error occurred while generating report, please try again later.";
        public const string ComponentApprovedSuccess = "Component approved successfully.";

		public const string GenerateCodeSuccess = "Code for components with no value\u00A0generated successfully.";
		/// <summary>
		/// Same indentation style and meaning as its neighbours. The text refers to the component
		/// count of the hierarchy view.
		/// </summary>
		public const string RegenerateCountSuccess = "The component count for the Hierarchy Explorer regenerated successfully.";
		public const string RegenerateCodeSuccess = "Code for all components regenerated successfully.";

		public const string JobApprovedSuccess = "Job approved successfully.";
        public const string JobUpdateMessage = "Job updated successfully.";
		public const string ComponentRequestSuccess = "New component request sent successfully.";
        public const string JobRequestSuccess = "New job request sent successfully.";
        public const string WORequestSuccess = "Work order request sent successfully.";
        /// <summary>
        /// The success and failure texts from here to the end of the group come in pairs per
        /// action, so a new action usually needs both a success and a failure member.
        /// </summary>
        public const string WORequestFailure = "Work order request failed.";
        public const string WorkOrderProcessRequestSuccess = "Request processed successfully.";
        public const string WorkOrderProcessRequestFailure = "Process requesting failed.";
        public const string JobRequestFailure = "Job request failed.";
        public const string ComponentRejectSuccess = "Component rejected successfully.";
        public const string ComponentRejectFailure = "Component rejection failed.";
        public const string JobRejectSuccess = "Job rejected successfully.";
        public const string JobRejectFailure = "Job rejection failed.";

        /// <summary>
        /// Uses escaped quotes \" to show "Yes" and "No" in quotation marks, with \r\n starting a
        /// new line before each choice.
        /// </summary>
        public const string OrderlineFromCatalogueWarningMessage = "You can pick items from only one catalogue at a time in one requisition. All the quantity added will be lost if you change the catalogue selection.\r\nClick on \"Yes\" if you want to change the catalogue and add new items\r\nClick on \"No\" if you want to continue with same catalogue and item";
        public const string InventoryMappedSuccessfullyMessage = "Inventory Mapped Successfully.";
        public const string InventoryMappedFailureMessage = "Error occured while mapping inventory.";


        /// <summary>
        /// Same \r\n and \" pattern as the catalogue warning above. The text asks a Yes/No question
        /// with two different outcomes.
        /// </summary>
        public const string AddFromCatalogueConfirmationMessage = "To Map the Catalogue item to the inventory, You can select the item and click on Map to Inventory on grey bar.\r\nClick \"Yes\" if you want to map the selected items with vessel inventory\r\nClick \"No\" if you want to add selected items in orderline";
        /// <summary>
        /// A single \r\n puts the question on its own line after the instructions.
        /// </summary>
        public const string AddFromInventoryConfirmationMessage = "To validate the Inventory item with the catalogue you can select the Inventory item and click on Validate from Catalogue.\r\nDo you want to validate the selected order line from the catalogue?";
        /// <summary>
        /// The threshold "above 3" is fixed text. CanGoNextFromMapRAConfirmation and
        /// RiskAssessmentImportantNote phrase their thresholds as "3 and above", and each string
        /// stands on its own.
        /// </summary>
        public const string HazardRiskFactorConfirmation = "There are one or more hazards with risk factor above 3.\nReducing the risk factor is recommended.";
        public const string MapToInventoryUOMValidationMessages = "You cannot map this catalogue item to the selected inventory item because the unit of measures are different for both.";
        public const string ValidateFromCatalogueUOMValidationMessages = "You cannot validate this inventory item with the selected catalogue item because the unit of measures are different for both.";

        /// <summary>
        /// The reopen group from here repeats wording found earlier: ReopenSuccess has the same
        /// text as ReopenWorkOrderSuccess. They are independent constants.
        /// </summary>
        public const string ReasonMandatory = "Reason for reopen cannot be blank.";
        public const string ReopenSuccess = "Work order re-opened successfully.";
        public const string ReopenFailure = "Work order could not be re-opened.";
        public const string DeleteAlertMessage = "Are you sure you want to delete selected item?";
        public const string DeleteRequestSuccessMessage = "Delete request sent successfully.";
        public const string DeleteRequestApproveMessage = "Delete request approved successfully.";
        public const string DeleteRequestRejectMessage = "Delete request rejected successfully.";
        public const string ParameterWithSameNameAndTypeExists = "Parameter with same name and type is already added.";
        /// <summary>
        /// One long paragraph with no line breaks. The risk factor threshold of 3 is literal text.
        /// </summary>
        public const string RiskAssessmentImportantNote = "Provide evidence that a Risk Assessment had been carried and mitigating actions are in place. If there are hazards with risk factor 3 and above. Reducing the risk factor is recommended. you can add necessary further control measure to reduce risk factor";
        /// <summary>
        /// The \n is followed by a space, so the question line starts with " Do".
        /// </summary>
        public const string WorkOrderRescheduleInDraftMode = "The selected work order has a Reschedule request in Draft mode.\n Do you want to cancel the reschedule request?";
        /// <summary>
        /// The \n\n leaves an empty line between the notice and the question.
        /// </summary>
        public const string SendJobRequestConfirmMessage = "Jobs requested for add cannot be utilized unless the pending request is approved.\n\nAre you sure you would like to send this request?";
        public const string CalendarFromBlankMessage = "Calendar from cannot be blank.";
        public const string CalendarToBlankMessage = "Calendar to cannot be blank.";
        public const string CalendarFromGreaterThanZeroMessage = "Calendar from value should be greater than zero.";
        public const string CalendarToGreaterThanZeroMessage = "Calendar to value should be greater than zero.";
        public const string CalendarFromGreaterThanCalendarToMessage = "Calendar from value should be less than Calendar to value.";
        public const string CalendarToLessThanCalendarFromMessage = "Calendar to value should be greater than Calendar from value.";
        /// <summary>
        /// Takes two arguments. For example, ("Pump", "running hours") gives "Pump does not have
        /// running hours counter."
        /// </summary>
        public const string CounterDoesNotMatch = "{0} does not have {1} counter.";
        public const string DeleteNonZeroStockLocationAlertMessage = "Only zero stock locations can be deleted.";
        public const string DeleteZeroStockLocationConfirmMessage = "Do you want to delete this zero stock location record?";
        public const string AllParametersMustBeFilledMessage = "Enter values for all parameters in Parameters tab.";
        public const string TriggeredWorkOrderRescheduleConfirmMessage = "The selected Work Order has been triggered due to health of the equipment, do you still want to reschedule the same?";
        public const string TriggeredWorkOrderPostponeConfirmMessage = "The selected Work Order has been triggered due to health of the equipment, do you still want to postpone the same?";
        public const string TriggeredWorkOrderPlannedForConfirmMessage = "The selected Work Order has been triggered due to health of the equipment, do you still want to plan the same?";
        public const string EditWorkOrderRequestAlertMessage = "The selected Work Order has been triggered due to health of the equipment. Please do report work done before raising a edit work order request.";
        public const string InvalidCertificateAssociationNumberErrorMessage = "Invalid certificate association number.";
        public const string AssociationAlreadySelectedErrorMessage = "Association already selected.";

        public const string CertificateSaveSuccess = "Certificate saved successfully.";

        public const string ChildCertificateDeleteConfirm = "Are you sure to delete selected certificate?";
        
        public const string InvalidCertificateNumber = "Invalid cetificate number.";

        public const string InvalidSIRENumber = "Invalid sire number.";
        /// <summary>
        /// This and the next two lines cover the three invalid child validity cases: longer than
        /// the parent, blank, and not above 0.
        /// </summary>
        public const string InvalidChildValidity = "Child certificate validity can not be greater than parent validity.";
        public const string ChildValidityNotAdded = "Child certificate validity can not be blank.";
        public const string InvalidZeroChildValidity = "Child certificate validity should be greater than 0.";
        public const string IncompleteChildData = "Incomplete data.";
        /// <summary>
        /// The text warns that child certificates are deleted as well. It is phrased as a question
        /// about continuing.
        /// </summary>
        public const string ParentCertificateDeleteConfirm = "All child certificate will also get delete. Do you want to continue?";
        public const string DeleteCertificateSuccess = "Certificate deleted successfully.";

        /// <summary>
        /// Same text as ComponentSaveSuccessMessage above. The two names are separate constants.
        /// </summary>
        public const string ComponentSaveSuccess = "Component saved successfully.";

        public const string RestrictionGroupAddConfirmation = "There is already a restriction added for a sub type do you still want to select the group ?";
        public const string MandatoryGroupType = "Group/type cannot be blank.";
        public const string RestrictionAlreadyAdded = "Restriction already added for group/type.";
        public const string MandatoryVesselType = "At least one vessel type should be selected.";
        public const string VesselTypeNotSelected = "Restrictions are added to the not applicable vessel type(s).";

        public const string DeactiveHazardConfirmMessage = "Are you sure to de-activate the selected hazard ?";
        public const string ReactiveHazardConfirmMessage = "Are you sure to re-activate the selected hazard ?";

        public const string GenericRiskAssessmentSaveSuccessMessage = "Generic risk assessment saved successfully.";
        public const string MatrixBlankMessage = "Likelihood, severity, risk factor cannot be blank.";
        /// <summary>
        /// "Half of validity" is stated in words. For example, with a 12-month validity the window
        /// described is at most 6 months. The next constant states the same rule for the window
        /// after expiry.
        /// </summary>
        public const string InvalidBeforeWindow = "Certificate window before expiry cannot be greater than half of validity.";
        public const string InvalidAfterWindow = "Certificate window after expiry cannot be greater than half of validity.";

        public const string ActivateRAConfirmMessage = "Are you sure to re-activate the selected risk assessment ?";
        public const string DeactivateRAConfirmMessage = "Are you sure to de-activate the selected risk assessment ?";
        public const string ActivateRASuccessMessage = "Selected risk assessment has been re-activated successfully.";
        public const string DeactivateRASuccessMessage = "Selected risk assessment has been de-activated successfully.";

        /// <summary>
        /// Phrased as a refusal. It has no placeholder, so it cannot name the assessment.
        /// </summary>
        public const string AtleadtOneHazardAdded = "Generic risk assessment cannot be created without adding at least one hazard.";
        public const string InvalidGridRecords = "Cannot save data, because grid has some invalid data.";

        public const string YearBlankMessage = "Year cannot be blank.";
        public const string SeempTargetSuccessMessage = "Seemp target saved successfully.";
        public const string SeempTargetFailMessage = "Seemp target saved failed.";
        /// <summary>
        /// The text ends with a space after the full stop, and that space is kept when the text is
        /// shown or joined with other text.
        /// </summary>
        public const string SeempMaintainerCannotEditMessage = "You cannot update SEEMP maintainer as SEEMP records for selected year already exists. ";
        public const string SeempTargetValueMissingMessage = "Add target for all parameter.";

        public const string TemplateDeleteSuccess = "Template deleted successfully.";
        public const string TemplateDeleteFailed = "Teamplate delete failed.";

        /// <summary>
        /// {0} names the item kind. For example, "drill" gives "Are you sure you want to activate
        /// selected drill?" The deactivate prompt and the activated, failure and de-activated texts
        /// that follow share this placeholder.
        /// </summary>
        public const string ActivateDrillCampaignConfirmMessage = "Are you sure you want to activate selected {0}?";
        public const string DeactivateDrillCampaignConfirmMessage = "Are you sure you want to de-activate selected {0}?";
        /// <summary>
        /// {0} appears at the end of the sentence. For example, "campaign" gives "...select vessels
        /// on which campaign needs to be mapped."
        /// </summary>
        public const string VesselTypeOrVesselMandatory = "Select parameter from left side tree to filter vessels on right side and select vessels on which {0} needs to be mapped.";
        public const string DrillCampaignActivated = "{0} activated successfully.";
        public const string DrillCampaignActivatedFailure = "Error occured while activating {0}.";
        public const string DrillCampaignDeactivated = "{0} de-activated successfully.";

        public const string AutoAssignDepartmentSaveSuccessfully = "Auto Assign Department save successfully.";
        public const string AutoAssignDepartmentFailure = "Error occured while saving Auto Assign Department details.";
        public const string AutoAssignDepartmentDeletedSuccessfully = "Auto Assign Department deleted successfully.";
        public const string AutoAssignDepartmentDeleteFailure = "Error occured while deleting Auto Assign Department details.";

        public const string PortAddSuccessMessage = "Port add successfully.";
        public const string PortAddFailedMessage = "Port add failed.";
        public const string PortSaveSuccessMessage= "Port saved successfully.";
        public const string PortSavedFailedMessage = "Port saved failed.";
        public const string ActivatePortMessage = "Do you want to activate port?";
        public const string DeActivatePortMessage = "Do you want to De-Activate Port?";
        /// <summary>
        /// The 4-letter minimum is fixed text. TemplateNameMin3Characters and
        /// PartNameThreeCharCheckMessage state a 3-character minimum for their own searches.
        /// </summary>
        public const string InvalidSearchNameMessage = "Name must contain at least 4 letters.";
        public const string PortActivatedSuccessMessage = "Port activated successfully.";
        public const string PortActivatedFailedMessage = "Port activation failed.";
        public const string PortDeActivatedSuccessMessage = "Port De-Activated successfully.";
        public const string PortDeActivatedFailedMessage = "Port De-Activation failed.";

        /// <summary>
        /// The text ends with a space after the full stop, which is kept as written.
        /// </summary>
        public const string EndDateLesserThanStartDate = "End date cannot be less than start date. ";

        /// <summary>
        /// This and the five lines after it give one message per coordinate part: degrees,
        /// direction and minutes for latitude and for longitude.
        /// </summary>
        public const string LatitudeDegreesInvalidMessage = "Latitude Degrees can not be empty";
        public const string LatitudeDirectionInvalidMessage = "Latitude Direction can not be empty";
        public const string LatitudeMinutesInvalidMessage = "Latitude Minutes can not be empty";
        public const string LongitudeDegreesInvalidMessage = "Longitude Degrees can not be empty";
        public const string LongitudeDirectionInvalidMessage = "Longitude Direction can not be empty";
        public const string LongitudeMinutesInvalidMessage = "Longitude Minutes can not be empty";
        /// <summary>
        /// No placeholder for either date. The text states only the order rule between the new
        /// start date and the current end date.
        /// </summary>
        public const string NewLocationStartDateCannotBeLessThanCurrentLocationEndDateMessage = "New Location Start Date cannot be less than Current Location End Date.";

        /// <summary>
        /// {0} is the port. For example, "Alpha" gives "New location updated for Port Alpha
        /// successfully."
        /// </summary>
        public const string PortTransferLocationUpdatedSuccessfully = "New location updated for Port {0} successfully.";

        public const string ModelAddSuccessMessage = "Model add successfully.";
        public const string ModelAddFailedMessage = "Model add failed.";
        public const string ModelSaveSuccessMessage = "Model saved successfully.";
        public const string ModelSavedFailedMessage = "Model saved failed.";
        public const string ActivateModelMessage = "Do you want to activate model?";
        public const string DeActivateModelMessage = "Do you want to De-Activate Model?";
        public const string ModelActivatedSuccessMessage = "Model activated successfully.";
        public const string ModelActivatedFailedMessage = "Model activation failed.";
        /// <summary>
        /// This message and the next one both report inactive items mapped to a maker: models here,
        /// designers on the next line.
        /// </summary>
        public const string ModelInactiveMessage = "There are some inactive models mapped to maker.";
        public const string DesignerInactiveMessage = "There are some inactive designers mapped to maker.";
        public const string ModelDeActivatedSuccessMessage = "Model De-Activated successfully.";
        public const string ModelDeActivatedFailedMessage = "Model De-Activation failed.";

        /// <summary>
        /// The statement on its own. The next constant repeats it and adds "\nSelect Yes to
        /// continue." so it can serve as a confirmation.
        /// </summary>
        public const string CannotMapNewVessel = "Since the campaign has already expired and a new vessel is mapped then in the vessel dashboard it will show as overdue.";
        public const string CannotMapNewVesselConfirmationMessage = "Since the campaign has already expired and a new vessel is mapped then in the vessel dashboard it will show as overdue.\nSelect Yes to continue.";

        /// <summary>
        /// The copy messages from here work in success and failure pairs per item type: component,
        /// job and spares to vessels, then component to library and to another vessel.
        /// </summary>
        public const string CopyingComponentToVesselSuccessful = "Copy component to vessel(s) request created successfully.";
        public const string CopyingComponentToVesselFailed = "Failed to create a request for copying component to vessel(s).";

        public const string CopyingJobToVesselSuccessful = "Copy job to vessel(s) request created successfully.";
        public const string CopyingJobToVesselFailed = "Failed to create a request for copying job to vessel(s).";

        public const string CopyingSparesToVesselSuccessful = "Copy spare(s) to vessel(s) request created successfully.";
        public const string CopyingSparesToVesselFailed = "Failed to create a request for copying spare(s) to vessel(s).";

        public const string CopyComponentToLibrarySuccessful = "Component copied to library successfully.";
        public const string CopyComponentToLibraryFailed = "Failed to copy component to the library.";

        public const string CopyComponentToAnotherVessel = "Request initiated to copy the component to selected vessel.";
        public const string CopyComponentToAnotherVesselFailed = "Failed to copy component to the selected vessel.";

        /// <summary>
        /// Question prompts. The status-update failure and success texts on the next lines report
        /// the outcome.
        /// </summary>
        public const string AreYouSureWantToActivateThisEpermit = "Are you sure want to activate this E-permit?";
        public const string AreYouSureWantToDeActivateThisEpermit = "Are you sure want to Deactivate this E-permit?";
        public const string CouldNotUpdateEPermitStatus = "Could not update E-Permit status.";
        public const string EPermitRecordUpdatedSuccessfully = "E-Permit record updated successfully.";
        public const string QuestionSavedSuccessfully = "Question Saved Successfully.";
        public const string QuestionNameBlankMessage = "Question cannot be blank.";
        public const string AnswerTypeBlankMessage = "Answer Type cannot be blank.";
        public const string SelectAtleastOneLink = "Select Atleast One Link.";
        public const string SelectAtleastOneRequiredApproval = "Select Atleast One Required Approval.";

        public const string ConfirmSearchCorrectionSetupMessage = "Do you want to switch vessels and delete changes made?";
        /// <summary>
        /// Generic blank-field text. For example, "Question" gives "Question cannot be blank." The
        /// output ends with a full stop, unlike RatingBlankMessage.
        /// </summary>
        public const string FieldBlankMessage = "{0} cannot be blank.";
        public const string SelectAtLeastOneCorrectionCategory = "Select Atleast One Correction Category.";

        public const string PushJobUpdateToVesselSuccessful = "Push job updates to vessel(s) request created successfully.";
        public const string PushJobUpdateToVesselFailed = "Failed to create a request for pushing job updates to vessel(s).";

        public const string ReportFormDeleteSuccess = "Form deleted successfully.";
        public const string ReportFormDeleteFailure = "Form delete failed.";

        /// <summary>
        /// The 3-character minimum is fixed text and refers to a search by template name.
        /// </summary>
        public const string TemplateNameMin3Characters = "Enter atleast 3 characters to search with template name.";
        public const string TemplateNotExist = "Template not exist.";
        /// <summary>
        /// {0} is placed after the colon. For example, "File not found" gives "Error when loading
        /// PDF document: File not found. Generally only active documents can be viewed."
        /// </summary>
        public const string CannotLoadPDFDocument = "Error when loading PDF document: {0}. Generally only active documents can be viewed.";
        public const string AtLeastOneVesselMandatory = "select atleast one vessel.";

        /// <summary>
        /// Activate, deactivate and submit each have a prompt, a success text and a failure text in
        /// this group.
        /// </summary>
        public const string ActivateInspectionMaintainerTemplate = "Do you want to activate template?";
        public const string DeactivateInspectionMaintainerTemplate = "Do you want to deactivate template?";
        public const string ActivateTemplateSuccessMessage = "Template activated successfully.";
        public const string ActivateTemplateFailureMessage = "Error occured while activating template.";
        public const string DeactivateTemplateSuccessMessage = "Template deactivated successfully.";
        public const string DeactivateTemplateFailureMessage = "Error occured while activating template.";
        public const string SubmitInspectionMaintainerTemplate = "Do you want to submit template?";
        public const string SubmitTemplateSuccessMessage = "Template submitted successfully.";
        public const string SubmitTemplateFailureMessage = "Error occured while submitting template.";

        /// <summary>
        /// The text says child sections are removed with the selected section. It is phrased as a
        /// question.
        /// </summary>
        public const string RemoveSectionConfirmMessage = "Are you sure you want to remove the selected section and child sections if any?";
        public const string MandatoryDate = "Date cannot be blank.";
        public const string MandatoryValue = "Value cannot be blank.";
        /// <summary>
        /// The "greater than 0" rule here is separate from MandatoryValue on the line above, which
        /// covers an empty value.
        /// </summary>
        public const string ValueGreaterThanZero = "Value should be greater than 0.";
        public const string MandatoryOperator = "Operator cannot be blank.";
        public const string MandatoryRestrictionType = "Restriction type cannot be blank.";

        public const string RemoveMappedOfficeRoleConfirmMessage = "Are you sure you want to unmap the selected Office Roles";
        public const string RemoveMappedVesselRoleConfirmMessage = "Are you sure you want to unmap the selected Vessel Roles";
        public const string AtleastOneVesselMappingMandatoryMessage = "Atleast one vessel is mandatory to map";
        public const string ActivateMakerConfirmMessage = "Are you sure you want to activate the selected maker?";
        /// <summary>
        /// {0} is the record limit. For example, 500 gives "Please refine the search as the result
        /// shows only the top 500 records."
        /// </summary>
        public const string HeaderMessage = "Please refine the search as the result shows only the top {0} records.";

        public const string DeactivateMakerConfirmMessage = "Are you sure you want to deactivate the selected maker?";
        public const string ActivateMakerSuccessMessage = "Maker activated successfully.";
        public const string DeactivateMakerSuccessMessage = "Maker deactivated successfully.";

        /// <summary>
        /// Plural "(s)" in the prompt and in DetachSupplierSuccess, while AttachSupplierSuccess
        /// speaks of one supplier.
        /// </summary>
        public const string DetachSupplierConfirmation ="Do you really want to detach selected supplier(s)?";
        public const string AttachSupplierSuccess = "Supplier attached successfully.";
        public const string DetachSupplierSuccess ="Supplier(s) detached successfully.";

        public const string MapOfficeAlert = "Please, map atleast one office.";

        public const string ContinentSaveSuccessfully = "Continent saved successfully.";
        public const string ContinentSaveFailed = "Continent saved failed.";
        public const string RegionSaveSuccessfully = "Region saved successfully.";
        public const string RegionSaveFailed = "Region saved failed.";

        /// <summary>
        /// Country activation prompts. The save and activation outcome texts follow a few lines
        /// below.
        /// </summary>
        public const string ActivateCountryMessage = "Are you sure want to activate selected country?";
        public const string DeActivateCountryMessage = "Are you sure want to deactivate selected country?";

        public const string DeleteRegionMessage = "Are you sure want to delete the regions?";
        public const string DeleteCountinentMessage = "Are you sure want to delete the continent?";

        public const string CountrySaveSuccessMessage = "Country saved successfully.";
        public const string CountrySavedFailedMessage = "Country saved failed.";
        public const string CountryActivatedSuccessMessage = "Country activated successfully.";
        public const string CountryActivatedFailedMessage = "Country activation failed.";
        public const string CountryDeActivatedSuccessMessage = "Country deactivated successfully.";
        public const string CountryDeActivatedFailedMessage = "Country deactivation failed.";

        /// <summary>
        /// This message and TaskUpdatedSucessfully are the create and update notices for MOC
        /// template tasks. Task deletion is reported by TaskDeletedMessage further down.
        /// </summary>
        public const string TaskCreatedSuccessfully = "New Task created for the MOC Template successfully.";
        public const string TaskUpdatedSucessfully = "Task updated sucessfully";
        public const string RemoveTaskConfirmMessage = "Are you sure you want to remove the selected task and child task if any?";
        public const string DeleteMOCTaskTemplateMessage = "Are you sure want to delete the template?";

        /// <summary>
        /// Each of the six blank messages in this group names one required oil brand field.
        /// </summary>
        public const string OilManufacturerMandatoryMessage = "Oil Manufacturer cannot be blank.";
        public const string OilBrandMandatoryMessage = "Oil Brand cannot be blank.";
        public const string OilBrandStatusMandatoryMessage = "Oil Brand Status cannot be blank.";
        public const string OilBrandTypeMandatoryMessage = "Oil Type cannot be blank.";
        public const string OilBrandCategoryMandatoryMessage = "Oil Category cannot be blank.";
        public const string OilTbnMandatoryMessage = "TBN cannot be blank.";

        /// <summary>
        /// Oil brand save notice. The activation and deactivation prompts and outcomes follow in
        /// pairs.
        /// </summary>
        public const string OilBrandSaveMessage = "Oil Brand Details Saved Successfully.";
        public const string ActivateOilBrandAlertMessage = "Are you sure you want to activate selected oil brand?";
        public const string DeactivateOilBrandAlertMessage = "Are you sure you want to deactivate selected oil brand?";
        public const string OilBrandActivatedSuccessMessege = "Oil Brand activated successfully.";
        public const string OilBrandDeactivatedSuccessMessege = "Oil Brand de-activated successfully.";
        public const string OilBrandActivationFailedMessage = "Oil Brand activation failed.";
        public const string OilBrandDeactivationFailedMessage = "Oil Brand de-activation failed.";

        public const string AdditionalDetailsMappingSavedSuccessful = "Additional details mapping saved successfully.";
        public const string AdditionalDetailSavedSuccessful = "Additional detail saved successfully.";
        public const string AdditionalDetailActivatedSuccessMessage = "Additional detail activated successfully.";
        public const string AdditionalDetailActivatedFailedMessage = "Additional detail activation failed.";
        public const string AdditionalDetailDeActivatedSuccessMessage = "Additional detail de-activated successfully.";
        public const string AdditionalDetailDeActivatedFailedMessage = "Additional detail de-activation failed.";

        public const string ActivateAdditionalDetailMessage = "Do you want to activate selected additinal detail?";
        public const string DeActivateAdditionalDetailMessage = "Do you want to de-activate selected additinal detail?";
        /// <summary>
        /// Longer variant of the deactivate prompt on the line before. It adds that mapped events
        /// are deactivated as well.
        /// </summary>
        public const string DeActivateAdditionalDetailAndEventsMessage = "Events mapped to selected additional detail will also get de-activate. Do you want to de-activate selected additinal detail?";

        public const string WorkflowDetailsSavedSuccessful = "Workflow details saved successfully.";
        public const string WorkflowDetailsSaveFailed = "Failed to save workflow details.";
        /// <summary>
        /// The three role-mapping alerts cover both directions of one rule: "Any Role/Not
        /// Applicable" cannot be mapped together with other roles.
        /// </summary>
        public const string RemoveMappedRolesBeforeMappingAlertMessage = "Remove the mapped roles before mapping Any Role/Not Applicable";
        public const string CannotMapOtherRoleAlertMessage = "Cannot map any other role when Any Role/Not Applicable is mapped";
        public const string CannotMapRoleWhenAnyRoleNAMappedAlertMessage = "Cannot map any other role with Any Role/Not Applicable";

        public const string TemplateMandatoryMessage = "Template cannot be blank.";
        /// <summary>
        /// Related to the role-mapping rule above. This text concerns assigning "Not-Applicable" to
        /// a priority.
        /// </summary>
        public const string NonApplicableValidation = "Not-Applicable cannot be assigned to any priority. Please select a valid role.";

        /// <summary>
        /// Either of the two fields named in the text is enough for a search.
        /// </summary>
        public const string VesselNameOrIMOMandatoryMessage = "Either vessel name or IMO is required for search.";
        public const string UnmapRefVesselConfirmationMessage = "Are you sure you want to unmap selected vessel(s)?";

        /// <summary>
        /// {0} names the request kind. For example, "Create" gives "Create request created
        /// successfully." The next three constants use the same single placeholder for request
        /// failure, database creation and creation failure.
        /// </summary>
        public const string CreateDatabaseRequestSuccessful = "{0} request created successfully.";
        public const string CreateDatabaseRequestFailed = "{0} request failed.";
        public const string CreateDatabaseSuccessful = "{0} database created successfully.";
        public const string CreateDatabaseFailed = "{0} database creation failed.";

        public const string MergedDatabaseSuccessful = "Database Merged Successfully";
        public const string MergedDatabaseFailed ="Database merge failed";
        /// <summary>
        /// Fixed 3-character minimum for part name.
        /// </summary>
        public const string PartNameThreeCharCheckMessage = "Part Name should be of at least 3 characters";
        public const string PrimaryCharterDetailsSaveFailed = "Failed to save primary charter details.";

        public const string PrimaryCharterDeleteSuccessMessage = "Primary charter deleted successfully.";
        public const string PrimaryCharterDeleteFailureMessage = "Failed to delete primary charter.";

        public const string SaveProjectFailed = "Save Project Failed";
        public const string ActivateProjectAlert = "Are you sure you want to activate selected project?";
        public const string DeactivateProjectAlert = "Are you sure you want to deactivate selected project?";
        /// <summary>
        /// The text is shown exactly as spelled, and the same applies to the other project outcome
        /// strings in this group.
        /// </summary>
        public const string ProjectActivatedSuccessMessege = "Project activated auccessful";
        public const string ProjectDeactivatedSuccessMessege = "Project De-Activated successful";
        public const string ProjectActivationFailedMessage = "Project activation failed";
        public const string ProjectDeactivationFailedMessage = "Project De-Activation failed";

        public const string ProjectCompletedSuccessfully = "Project Completed Successfully";
        public const string CommentCanNotBeEmpty = "Comment Cannot Be Empty";

        public const string HazardAddedSuccessfully = "Hazard added successfully";
        public const string HazardEditedSuccessfully = "Hazard edited successfully";
        public const string EmptyWorkActivity = "Work activity cannot be blank.";

        public const string AlreadyMappedRAMessage = "Selected RA is already mapped.";
        /// <summary>
        /// This alert and CannotRemoveRiskAssessmentAlertMessage and CannotDeactivateAlertMessage
        /// below state related minimums: at least one active hazard, hazard or mapped RA.
        /// </summary>
        public const string CannotDeactivateHazardAlertMessage = "There should be at least one active hazard for mapped RA";
        public const string HazardDeactivateMessage = "Hazard deactivated successfully";
        public const string HazardActivateMessage = "Hazard activated successfully";
        public const string MOCCreateSuccess = "Management of change saved successfully";
        public const string MOCCreateFailure = "Management of change save failed";
        public const string MOCUpdateSuccess = "Management of change updated successfully";

        public const string MapRAFailureMessage = "Mapping risk assessment failed.";
        public const string MapRASuccessMessage = "Risk assessments mapped successfully.";
        public const string RemoveAdditionalHazardsConfirmationMessage = "Are you sure to remove the selected additional hazard ?";
        public const string RemoveRiskAssessmentConfirmationMessage = "Are you sure to remove the selected risk assessment ?";
        public const string CannotRemoveRiskAssessmentAlertMessage = "There should be at least one additional hazard or mapped RA";

        public const string MapAtleastOneVesselOrType = "Map at least one vessel or vessel type";
        public const string VesselMappingSuccessfully = "Vessel Mapped Successfully";
        public const string VesselMappingFailed = "Vessel Mapped Failed";

        public const string MapAtleastOneOfficeOrType = "Map at least one Office or Office type";
        public const string MappingRequestSuccessful = "Mapping request created successfully";
        public const string MappingSuccessful = "MOC Mapping completed successfully";
        public const string OfficeMappingRequestFailed = "Office Mapping request Failed";
        public const string MOCTemplateCompleted = "MOC Template Completed successfully";
        public const string MOCTemplateCompletedAlert = "Do you want to complete the template?";
        /// <summary>
        /// The threshold "below 3" matches the risk-factor figure in the hazard confirmations
        /// above. It is fixed text here.
        /// </summary>
        public const string MandatoryFurtherControlMeasure = "Add further control measures to lower the risk factor below 3.";
        /// <summary>
        /// Plain refusal text with no placeholder for the old or new risk factor.
        /// </summary>
        public const string RiskCountInvalidMessage="Risk factor cannot be increased.";
        public const string TaskDeletedMessage = "Task deleted successfully.";
        public const string CannotRemoveTaskAlertMessage = "There should be at least one task for the job";
        public const string RemoveRiskAssessmentSuccessMessage = "Risk assessment unmapped successfully";
        public const string RemoveAdditionalHazardsSuccessMessage = "Additional hazard removed successfully.";
        public const string CannotDeactivateAlertMessage = "There should be at least one additional hazard or mapped RA with at least one active hazard";
        public const string JobUpdationSuccessMessage = "Job details updated successfully.";
        public const string JobCreationSuccessMessage = "Job details created successfully.";
        /// <summary>
        /// The \n breaks split the notice into three lines, and the final question keeps a trailing
        /// space after "?".
        /// </summary>
        public const string CanGoNextFromMapRAConfirmation = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nWould you like to add the necessary control measures? ";
        public const string JobCreationFailureMessage = "Job details not created.";
        public const string EPermitsSaveSuccessfully = "EPermits mapped with JSA Library successfully.";
        public const string JobLibraryActivateDeactiveSuccess = "Job Library Activated/Deactivated Successfully.";
        /// <summary>
        /// Duplicate-spare message for the maker ref no and part name pair.
        /// SameSpareWithSameMakerAndDrawingPos covers the maker ref no and drawing position pair.
        /// </summary>
        public const string SameSpareWithSameMakerAndPartName= "Spare with same maker ref no and same part name already entered.";
        public const string UnmapConmponentsConfirmationMessage= "Are you sure you want to unmap selected component(s)?";
        public const string UnitAndPartTypeCompulsory = "Unit and Part Type cannot be blank.";
        public const string UpdateGenericSpareDetailsFailure = "Update Generic Spare Details Failed.";
        public const string UpdateGenericSpareDetailsSuccess= "Spare Details updated successfully.";
        /// <summary>
        /// Same prompt text as ActivateDesignerConfirmationMessage except for the space before "?".
        /// The two constants are kept apart.
        /// </summary>
        public const string ActivateSelectedItemMessage = "Do you want to activate selected item?";
        public const string DeActivateSelectedItemMessage = "Do you want to de-activate selected item ?";
        /// <summary>
        /// {0} names the item. For example, "Port" gives "Port activated successfully." The next
        /// line is the de-activated counterpart.
        /// </summary>
        public const string ActivateSelectedItemSuccessMessage= "{0} activated successfully.";
        public const string DeActivateSelectedItemSuccessMessage= "{0} de-activated successfully.";
        public const string ApplicableRanksMandatoryMessage = "At least one applicable rank is mandatory.";
        /// <summary>
        /// Either a country or a port satisfies the rule stated in the text.
        /// </summary>
        public const string CountryPortMandatoryMessage = "At least any one country or port is mandatory.";

        /// <summary>
        /// From here to the end of the class, the members are public static fields, not const.
        /// Their values are set by the type's static initialisation and read when the program runs,
        /// so changing the text needs only this assembly rebuilt. They are not readonly, so any
        /// code can assign a new value, and every later read sees it. They cannot be used in case
        /// labels or attribute arguments.
        /// </summary>
        public static string NewReadingDateWarning = "Some of the meter reading(s) cannot be entered as there is more than a month's difference between the last and new reading date.";

        /// <summary>
        /// Success and failure pair for adding further control measures. As static fields, they are
        /// read from this class each time rather than copied into callers.
        /// </summary>
        public static string FCMAddedSuccessfully = "Further control measures added successfully.";
        public static string FCMAddedFailure = "Further control measures adding to hazard failure.";

        /// <summary>
        /// The ship yard messages in this group are static fields like the rest of the tail, so an
        /// assignment at run time would change the text shown everywhere these are read.
        /// </summary>
        public static string CompanyAlredyMap = "Yard details are already available for selected company.";
        public static string YardDeleteSuccessfully = "Ship yard deleted successfully.";
        public static string YardDeleteFailed ="Ship yard delete failed.";

        /// <summary>
        /// Plain required-field message. It is a static field rather than const, so it cannot be
        /// used where a constant expression is needed.
        /// </summary>
        public static string RiskFactorMandatory = "Risk Factor is mandatory.";
        /// <summary>
        /// This prompt combines the two actions that the next two fields ask about separately:
        /// unmapping the vessel and updating the due date.
        /// </summary>
        public static string VesselUnmapOrEditDueDateAlert = "Are you sure you want to update the due date and unmap selected vessel?";
        public static string VesselUnmapAlert = "Are you sure you want to unmap selected vessel?";
        public static string EditDueDateAlert = "Are you sure you want to update the due date?";
    }
}
