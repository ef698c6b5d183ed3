/*
 * Gathers the module's shared literal values in one class: captions, window titles, format strings
 * for export file names and note text, file-dialog filters, size and count limits, and string keys
 * for tokens, icons, styles and templates. Nothing here runs; other code reads these members by
 * name, so a sender and a receiver stay in step only by using the same member. Most members are
 * const and are copied into callers when they compile, while the static fields are read at run
 * time and, lacking readonly, can be reassigned by any code. Format members use composite
 * placeholders, and string.Format throws a FormatException if a placeholder index has no matching
 * argument. The using directive lets the file write String as well as string; both name the same
 * System.String type.
 */
using System;

namespace EvraTo.Framework.MarineMaintenance
{
    /// <summary>
    /// Public and not static, with no constructor declared, so it can be instantiated. Every member
    /// is either const, which is implicitly static, or an explicit static field, so callers read
    /// them through the type name and never need an instance.
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// Integer widths for buttons. Their unit is set by whatever reads them, not by this class.
        /// </summary>
        public const int SendRequestButtonWidth = 100;
        /// <summary>
        /// Token members are plain string keys. A match depends on exact, case-sensitive text, so a
        /// sender and a receiver should both use the constant rather than typing the literal again.
        /// Renaming a member is safe, but changing its value changes the key.
        /// </summary>
        public const string RefreshGenericJobs = "RefreshGenericJobs";
        public const string LoadSpareToken = "LoadSpareToken";
        public const int SaveButtonWidth = 80;
        public const string LinkJobsToken = "LinkJobsToken";
        /// <summary>
        /// SendRequest and SendRescheduleRequestButtonText hold the same text, as do Save,
        /// SaveButtonText, SaveLabel and SaveButtonLabel. They are separate members, so editing one
        /// leaves the others unchanged.
        /// </summary>
        public const string SendRequest = "Send Request";
        public const string Save = "Save";
        /// <summary>
        /// Six nines, 999999, the largest six-digit value. It fits easily in an int, whose maximum
        /// is 2147483647.
        /// </summary>
        public const int MaximumStock = 999999;

        /// <summary>
        /// Export name pattern with four placeholders. string.Format(WorkBasketFileName, "A", 1, 2,
        /// 3) yields "WorkBasket_A 1-2-3". No extension is included, so the caller adds one. The
        /// other "_{0} {1}-{2}-{3}" members follow the same pattern and need at least four
        /// arguments.
        /// </summary>
        public const string WorkBasketFileName = "WorkBasket_{0} {1}-{2}-{3}";
        public const string MaintenanceHistoryFileName = "MaintenanceHistory_{0} {1}-{2}-{3}";
        public const string OrdersExcelFileName = "VesselOrders_{0} {1}-{2}-{3}";
        public const string LocalPathOfImages =
            "pack://application:,,,/EvraTo.Framework.PlannedMaintenance;component/View/Start/Images/";

        /// <summary>
        /// The @ prefix makes this a verbatim literal. With no backslashes or quotes inside, the
        /// value is the same as the plain "Reopen". The same holds for the other @-prefixed members
        /// below.
        /// </summary>
        public const string ReOpenSearchButtonText = @"Reopen";
        public const string FinishTitle = "Finish";
        /// <summary>
        /// Begins with two newlines and a space, so appending it to existing notes leaves a blank
        /// line first. Formatting with "Service" gives "\n\n Service to be performed on-\n".
        /// </summary>
        public const string ServiceNotesHeaderFormat = "\n\n {0} to be performed on-\n";
        /// <summary>
        /// Five placeholders in a fixed order: {0} starts the block, then position, class code,
        /// model and maker, each on its own dash-prefixed line. All five arguments must be
        /// supplied. For example, ("Pump", "P1", "C", "M", "K") gives "Pump\n -Position - P1\n
        /// -Class Code - C\n -Model - M\n -Maker -K\n\n ".
        /// </summary>
        public const string ServiceComponentsDetailsFormat = "{0}\n -Position - {1}\n -Class Code - {2}\n -Model - {3}\n -Maker -{4}\n\n ";
        public const string ServiceTypeId = "serv";
        public const string FormAddServiceStepToken = "FormAddServiceStepToken";

        public const string EFormAddEditToken = "EFormAddEditToken";
        public const string EFormVesselMappingToken = "EFormVesselMappingToken";
        public const string VesselMappingTitle = "Vessel Mapping";

        /// <summary>
        /// A decimal literal keeps its scale. ToString() on 0.00M gives "0.00", whereas 0M gives
        /// "0", yet 0.00M == 0M is true. Only the formatted text depends on the two trailing zeros.
        /// </summary>
        public const decimal ZeroDecimalValue = 0.00M;
        public const string Confirm = "Confirm";
        /// <summary>
        /// A static field, neither const nor readonly, so any code can assign a new value and every
        /// later reader sees it. A const, by contrast, is copied into callers at compile time, so
        /// changing one takes effect only after the assemblies that use it are rebuilt.
        /// </summary>
        public static string DepartmentFilterName = "Department";
        public static string SelectedVesselToken = "SelectedVesselToken";

        public const string RefreshPurchaseBasketCountToken = "RefreshPurchaseBasketCountToken";
        public const string RefreshManageLocationCountToken = "RefreshManageLocationCountToken";
        public const string RefreshUpdateCerificateCountToken = "RefreshUpdateCerificateCountToken";
        public const string RefreshFreightOrderCountToken = "RefreshFreightOrderCountToken";
        public const string RefreshExpectedCountToken = "RefreshExpectedCountToken";

        public const string ConfirmPopupNoButtonText = "No";
        public const string ConfirmPopupYesButtonText = "Yes";
        /// <summary>
        /// Six-digit RGB hex with no alpha component: red, green and blue are each FF.
        /// </summary>
        public const string WhiteColorHexValue = "#FFFFFF";
        /// <summary>
        /// .NET custom date format. "hh" is the 12-hour clock hour (01–12) with no AM/PM
        /// designator, and "fff" adds milliseconds. For example, 2:05:09.123 PM on a given day
        /// formats as yyyyMMdd followed by "020509123".
        /// </summary>
        public const string TimeStampDateFormat = "yyyyMMddhhmmssfff";
        /// <summary>
        /// Includes the leading dot, so callers concatenate it directly after a base name.
        /// </summary>
        public const string PngExtension = ".png";
        public const string UserDefined = "User Defined";
        /// <summary>
        /// MinName and MaxName are upper-case. String equality with == is ordinal and
        /// case-sensitive, so "min" would not match.
        /// </summary>
        public const string MinName = "MIN";
        /// <summary>
        /// SixMonthValue and ApproxWeeksInSixMonthValue are independent numbers: 25 weeks × 7 is
        /// 175 days. WorkBasketDaysDiffSixMonths below is a separate 180-day value.
        /// </summary>
        public const int SixMonthValue = 6;
        public const int MaxCalendarValue = 240;
        public const int MaxWeekValue = 6;
        /// <summary>
        /// Upper bounds expressed as runs of nines: 99999 has five digits and 999999999 has nine.
        /// Both are below int.MaxValue (2147483647), so values up to these limits do not overflow
        /// an int.
        /// </summary>
        public const int MaxRunningHoursValue = 99999;
        public const int MaxRevolutionValue = 999999999;
        public const int MaxEvents = 9999;
        public const int MaxAsyncMethodsInCount = 4;
        public const int ApproxWeeksInSixMonthValue = 25;
        public const string CBMJobType = "CMT";
        public const string MaxName = "MAX";
        public const string ReOpenPopupTitle = "Reopen Work Order";
        public const string RescheduleSearchButtonText = "Reschedule";
        public const string ReschedulePopupTitle = "Reschedule Work Order";
        public const string ApproveReschedulePopupTitle = "Approve Reschedule Request";
        public const string AcknowledgeReschedulePopupTitle = "Acknowledge Reschedule Request";
        public const string ChecklistTitle = "Checklist";

        /// <summary>
        /// Identifier held as a string. It is compared and passed as text, so any formatting it has
        /// is preserved and it is never parsed into a number here.
        /// </summary>
        public const string AccountingCompanyId = @"3486";
        public const string CancelButtonText = "Cancel";
        public const string DuplicateSpareToken = "DuplicateSpareToken";
        public const string NewSpareToken = "NewSpareToken";
        public const string CloseButtonText = "Close";
        public const string SaveButtonText = "Save";
        public const string SendRescheduleRequestButtonText = "Send Request";
        public static string StatusFilterName = @"Status";
        public static string TypeFilterName = @"Type";
        public static string ResponsibilityFilterName = @"Responsibility";
        public static string ResponsibilitiesMenuItem = @"Responsibilities";
        public static string PriorityFilterName = @"Priority";
        public static string RescheduleFilterName = @"Reschedule";
        public static string CalendarSharedScopeName = @"Calendar";
        public static string ReopenWorkOrderRefreshToken = @"ReopenWorkOrderRefreshToken";
        public static string WorkOrderdAddDocument = @"AddDocument";
        public static string SelectedCatergoryComponentKey = @"SelectedCatergoryComponentKey";
        public static string SetTopLevelComponetIdToken = @"SetTopLevelIdToken";
        public static string ComponentParameterRefreshToken = @"ComponentParameterRefreshToken";
        public static string EditJobTitle = "Edit Job";
        public static string AddJobTitle = "Add Job";
        public static string ViewJobTitle = "View Job";
        public static string ViewProcessRequestTitle = "View Process Request";
        public static string ProcessRequestHistoryTitle = "Process Request History";
        public static string ProcessRequestTitle = "Process Request";
        public static string CalendarAndMultipleCounterSharedScopeName = "CalendarAndmultipleCounter";
        public static string CalendarWithEventDescriptionSharedScopeName = "CalendarWithEventDescription";

        /// <summary>
        /// Because the value is a string, its leading zeros are kept. Parsing it with int.Parse
        /// would give 573 and lose them, so compare it as text.
        /// </summary>
        public const string OrderId = @"00573";
        public const string OrdersIcon = @"OrdersGeometry";
        public const string PendingComponentsGeometry = "PendingComponentsGeometry";
        public const string PendingJobsGeometry = "PendingJobsGeometry";
        public static string AddJobSystemAreaToken = "AddJobSystemAreaToken";
        public static string UpdateReportFormsListToken = "UpdateReportFormsListToken";
        public static string ComponentMappedListToken = "ComponentMappedListToken";

        /// <summary>
        /// Day spans held as mutable static ints: 60, and 180 for the six-month case (6 × 30). Any
        /// code can reassign them at run time, which changes the result for every later reader.
        /// </summary>
        public static int WorkBasketDaysDiff = 60;
        public static int WorkBasketDaysDiffSixMonths = 180;

        public static string All = "All";
        public static string CurrencyUSDId = @"USD";
        public static string AllTypes = @"All Types";
        public static string HoursUnit = @"hours";
        public static string RunningHoursUnit = @"running hours";
        public static int JobHistoryCount = 3;
        public static string ComponentMappingTabToken = "ComponentMappingTabToken";
        public static string CopyDecriptionToken = "CopyDecriptionToken";
        public static string ComponentSystemAreaToken = "ComponentSystemAreaToken";
        public static string NewSystemAreaToken = "NewSystemAreaToken";
        public static string PrintCounterReadingId = @"GLAS00047340";
        public static string ImportGeometry = "ImportGeometry";
        public static string SparesToken = "SparesToken";
        public static string FindSparesToken = "FindSparesToken";
        public static string RevolutionsUnit = @"revolutions";
        public static string EventsUnit = @"events";
        public static string ClassFilterName = @"Class";
        public static string EntityDescriptionShortName = "EttDesc";
        public static string UnallocatedSpareParts = "Unallocated Spare Parts";
        public static string ReceiptOfOrderGeometry = "ReceiptOfOrderGeometry";
        public static string ManageLocationLabel = "Manage Location";
        public static string ManageLocationGeometry = "ManageLocationGeometry";
        public static string MapLocationLabel = "Map Location";
        /// <summary>
        /// The stored key is "MapGeometry", not the member name. Lookups use the value, so
        /// IconLinkGeometry and LocationGeometry (value "LocateOrderGeometry") must be matched by
        /// their text.
        /// </summary>
        public static string IconLinkGeometry = "MapGeometry";
        public static string DummyLocation = "Dummy Location";
        public static string DefaultLocation = "Default Location";
        public static string AllocateLocation = "AllocateLocation";
        /// <summary>
        /// Unlike the neighbouring export patterns, this one is a static field rather than a const,
        /// so it can be reassigned. It still takes four format arguments in the same layout.
        /// </summary>
        public static string CertificateExportFileName = "Certificate_{0} {1}-{2}-{3}";
        public static string TaskDetailLabel = "Task Detail";
        public static string SubTaskDetailLabel = "Sub-Task Detail";
        public const string QuantityRequired = "Quantity Required";
        /// <summary>
        /// Uses the file-dialog filter syntax: description|pattern pairs joined by "|", with
        /// several patterns in one pair separated by ";". It has three pairs, and the last one
        /// combines jpg, jpeg, png and gif. The dialog's FilterIndex is 1-based, so index 1 selects
        /// the JPEG pair.
        /// </summary>
        public const string ImageFilesFilter = @"JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png|All supported graphics (*.jpg;*.jpeg;*.png;*.gif)|*.jpg;*.jpeg;*.png;*.gif";
        public const string ImageToken = @"ImageToken";
        public const string ImageNameToken = @"ImageNameToken";
        /// <summary>
        /// Byte limits: 51200 is 50 × 1024 (50 KiB), and 2048000 is 2000 × 1024 bytes, just under 2
        /// MiB. They are declared as long, so comparing them against FileInfo.Length needs no cast.
        /// </summary>
        public const long MaxFileSizeInBytes = 51200;
        public const long MaxFileSizeInBytesForComponentMaintainerImage = 2048000;

        public const string CertificateMaintainerCellTemplate = "GenericCertificateMasterTemplate";
        public const string ClearComponentTabViewToken = "ClearComponentTabViewToken";
        public const string RefreshComponentTabViewToken = "RefreshComponentTabViewToken";
        public const string RefreshManageLocationViewToken = "RefreshManageLocationViewToken";
        public const string AddEditHSEAssementTitlekey = "AddEditHSEAssementTitleKey";
        public const string AddPartsToken = "AddPartsToken";
        public const string JobsGeometryIcon = "JobsGeometry";
        public const string ComponentRotationIcon = "ComponentRotationGeometry";
        public const string ReportFromGeometry = "ReportFromGeometry";
        public const string ComponentCounterIcon = "ComponentCounterGeometry";
        public const string ComponentIcon = @"ComponentGeometry";
        public const string AddComponent = @"Add Component";
        public const string EditComponent = @"Edit Component";
        public const string ViewComponent = @"View Component";
        public const string UpdateJobDescriptionToken = @"UpdateJobDescriptionToken";
        public const string AdjustROB = @"AdjustROB";
        public const string OfficeJobDescription = "Office";
        public const string VesselJobDescription = "Vessel";
        public const string OfficeJobDescriptionTitle = "Job Description Change Request";
        public const string ReportWorkDoneToken = @"ReportWorkDoneToken";
        public const string RelatedJobHse = "RelatedJobHse";
        public const string ShowGanttChart = "Show Gantt Chart";
        public const string HideGanttChart = "Hide Gantt Chart";
        /// <summary>
        /// Built at compile time from concatenated verbatim pieces. Each piece after the first
        /// starts with "|", which keeps description and pattern pairs aligned. That gives 13 pairs:
        /// twelve single types plus an "All Files" pair listing the same twelve extensions. With
        /// the default FilterIndex of 1, the dialog opens on the text-file pair.
        /// </summary>
        public const string CloudDocumentUploadFileFilter =
            @"Text Files (.txt)|*.txt" +
            @"|Pdf Files (*.pdf)|*.pdf" +
            @"|bmp files (.bmp)|*.bmp" +
            @"|png files (.png)|*.png" +
            @"|CSV Files (.csv)|*.csv" +
            @"|GIF Files (.gif)|*.gif" +
            @"|JPEG Files (.jpeg)|*.jpeg" +
            @"|JPG Files (.jpg)|*.jpg" +
            @"|Excel Files (.xlsx)|*.xlsx" +
            @"|Word Document Files (.docx)|*.docx" +
            @"|Word Document Files (.doc)|*.doc" +
            @"|Excel Files (.xls)|*.xls " +
            @"|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
        public const string RescheduleWorkOrderToken = @"RescheduleWorkOrderToken";
        /// <summary>
        /// Fixed identifier compared by exact text. As with the other ID-style constants, its
        /// meaning is set by the data it is matched against.
        /// </summary>
        public const string SparePartTypeNotApplicable = @"GLAS00000005";
        public const string UpdateDocument = "UpdateDocument";
        public const string AddDocument = "AddDocument";
        public const string BulkImport = "BulkImport";
        public const string AddSpares = "AddSpares";
        public const string SelectComponentTitle = "Select Component";
        public const string DeleteDocument = "DeleteDocument";
        public const string AddPart = "Add Part";
        public const string EditPart = "Edit Part";
        public const string ViewPart = "View Part";
        public const string ConditionBasedMonitoringJob = "ConditionBasedMonitoringJob";
        public const string FuelOilParameterSelection = "FuelOilParameterSelection";
        public const string ComponentId = @"ComponentId";
        public const string VesselId = @"VesselId";
        public const string SelectComponentToken = @"SelectComponentToken";
        public const string SelectSystemAreaTitle = "Select System Area";
        public const string ImageFolderName = "CBM_Images";
        public const string CategoryId = @"CategoryId";
        public const string UnplannedWorkOrderToken = @"UnplannedWorkOrderToken";
        public const string MinimumOrderLineSelctionTypes = @"MinimumOrderLineSelctionTypes";
        public const string AddRecommendedOrderLines = @"AddRecommendedOrderLines";
        public const string ServiceDetails = @"Service Details";
        public const string ExpectedServiceDetails = @"Expected Service Details";
        public const string OrderDetails = @"Order Details";
        public const string ExpectedDeliveryDetails = @"Expected Delivery Details";
        public const string SelectedComponentForServices = @"Selected Component For Services";
        public const string CreateRequisition = @"Create Requisition";
        public const string AddToPurchaseBasket = @"Add To Purchase Basket";
        public const string PurchaseBasket = @"Purchase Basket";
        public const string ValidateInCatalogue = @"Validate In Catalogue";
        public const string ImportFromCatalogue = @"Import From Catalogue";
        public const string ValidateInCatalogGeometry = @"ValidateInCatalogGeometry";
        public const string ImportFromCatalogGeometry = @"ImportFromCatalogGeometry";
        public const string PlusGeometry = @"PlusGeometry";
        public const string RequisitionGeometry = @"RequisitionGeometry";
        public const string PurchaseBasketGeometry = @"PurchaseBasketGeometry";
        public const string RetrieveGeometry = @"RetrieveGeometry";
        public const string View = @"View";
        public const string ViewGeometry = @"ViewGeometry";
        public const string Edit = @"Edit";
        public const string EditGeometry = @"EditGeometry";
        public const string Authorise = @"Authorise";
        public const string AuthoriseOrderToken = @"AuthoriseOrderToken";
        public const string AuthorisedGeometry = @"AuthorisedGeometry";
        public const string CloseOrder = @"Close PD Order";
        public const string CompleteWorkOrderGeometry = "CompleteWorkOrderGeometry";
        public const string CopyOrder = @"Copy Order";
        public const string CopyGeometry = @"CopyGeometry";
        public const string LocateOrder = @"Locate Order";
        public const string LocationGeometry = @"LocateOrderGeometry";
        public const string CancelOrder = @"Cancel Order";
        public const string CloseGeometry = @"CloseGeometry";
        public const string RelatedJobsToken = @"RelatedJobsToken";
        public const string RWDAttachmentsToken = @"RWDAttachmentsToken";
        public const string EditAttachments = @"EditAttachments";
        public const string AuthoriseRequisition = @"Authorise Requisition";
        public const string CancelOrderTitle = @"Cancel Order";
        public const string DeleteGeometry = @"DeleteGeometry";
        public const string AddNotes = @"AddNotes";
        public const string NewRequisition = @"New Requisition";
        public const string ReceiptOfOrder = @"Receipt Of Order";
        public const string POS_ID = @"@sPOS_ID";
        public const string OrderLines = @"Order Lines";
        public const string EditRequisition = @"Edit Requisition";
        public const string UpdateOpacity = @"UpdateOpacity";
        public const string EventsPanel = "EventsPanel";
        public const string VesselMaster = "Vessel Master";
        public const string Present = "Present";
        public const string Previous = "Previous";
        public const string PreviousReadingsFor = "Previous readings for";
        public const string MostRecent = "Most Recent";
        public const string VesselGuidelines = "VesselGuidelines";
        public const string FreightCompany = @"Freight Company";
        /// <summary>
        /// A filter with only one description|pattern pair, so the dialog offers png files alone.
        /// </summary>
        public const string ThermographicImagesUploadFilter = @"png files (.png)|*.png";
        public const string RotationSelectedItem = "RotationSelectedItem";
        public const string NewRotation = "NewRotation";
        public const string EditReportWorkDoneTitle = @"Edit Issue Details";
        public const string ViewWODetail = @"View WO Detail";
        public const string ReportWorkDone = @"Report Work Done";
        public const string CompleteWO = @"Complete WO";
        public const string CloseWO = @"Close WO";
        public const string ReopenWO = @"Re-open WO";
        public const string RescheduleWO = @"Reschedule WO";
        public const string RescheduleWOToken = "RescheduleWOToken";
        public const string RescheduleRunningHoursToken = "RescheduleRunningHoursToken";
        public const string ApproveRescheduleWO = @"Process Reschedule WO";
        public const string MovetoDrydock = @"Move to Drydock";
        public const string MovePartGeometry = @"MovePartGeometry";
        public const string MovetoLayup = @"Move to Layup";
        public const string ReviewWorkOrder = @"Review Work Order";
        public const string MinReorderLevel = @"Min Reorder Level";
        /// <summary>
        /// One placeholder inside parentheses. Formatting with CurrencyUSDId gives "Last Purschase
        /// Cost (USD)", and EstimatedCost works the same way.
        /// </summary>
        public const string LastPurschaseCost = @"Last Purschase Cost ({0})";
        public const string EstimatedCost = @"Estimated Cost ({0})";
        public const string ViewHistory = @"View History";
        public const string Remove = @"Remove";
        public const string RemoveGeometry = @"RemoveGeometry";
        public const string Specifics = @"Specifics";
        public const string PlateSheetNumber = @"Plate/Sheet No.";
        public const string AddToWorkingOrderLine = "AddToWorkingOrderLine";
        public const string AddNewPart = "Add New Part";
        public const string AddOrderlineFromValidateSpareView = @"AddOrderlineFromValidateSpareView";
        public const string GoodThreshold = @"Good";
        public const string SatisfactoryThreshold = @"Satisfactory";
        public const string UnsatisfactoryThreshold = @"Unsatisfactory";
        public const string UnacceptableThreshold = @"Unacceptable";
        public const string AddEditSpare = "AddEditSpare";
        public const string SpareValidatedToken = @"SpareValidatedToken";
        public const string SparePartEditedToken = @"SparePartEditedToken";
        public const string PackingQuality = @"Packing quality";
        public const string IsRecommendedOrderLineOpen = "Is Recommended Order Line Open";
        public const string RefreshMissingDetailsToken = @"RefreshMissingDetailsToken";
        /// <summary>
        /// Header for an accessory block: two leading newlines, then the formatted name. For
        /// example, "Pump" gives "\n\nAccessory Work for Pump\n".
        /// </summary>
        public const string AccessoryWorkNotes = "\n\nAccessory Work for {0}\n";
        public const string AccessoryWorkAttributeDef = "AccessoryWork";
        /// <summary>
        /// Line format for each item under the header. Formatting "Seal" gives "- Seal\n", so
        /// consecutive items stack one per line.
        /// </summary>
        public const string AccessoryWorkNotesFormat = "- {0}\n";
        public const string NavigateToWizardStep = "NavigateToWizardStep";
        public const string ChangeResponsibility = @"Change Responsibility";
        public const string PlannedFor = @"Planned For";
        public const string Postponement = @"Postponement";
        public const string DeleteWorkOrder = @"Delete";
        public const string PrintWorkOrderDetail = @"Print WO Detail";
        public const string HeaderCellStyleWithoutBorders = "HeaderCellStyleWithoutBorders";
        public const string GridViewRequiredHeaderCellStyleWithoutBorders = @"GridViewRequiredHeaderCellStyleWithoutBorders";
        /// <summary>
        /// Custom format for the abbreviated month name. It depends on the current culture, giving
        /// "Jan" under English cultures and a different name under others.
        /// </summary>
        public const string MonthString = "MMM";
        /// <summary>
        /// The integer 14 and the message text below are separate. The message spells out "14"
        /// literally instead of formatting this value, so changing one needs the other edited too.
        /// The message also ends in a trailing space.
        /// </summary>
        public const int ReportedInLastNDays = 14;
        public const int MaxDays = 30;
        public const string CriticalFilterFromPMSLandingPageToken = @"CriticalFilterFromPMSLandingPageToken";
        public const string WorkOrderReportedInLast14days = "Work Order Reported in Last 14 days ";
        public const string Add = "Add";
        public const string Retrieve = @"Retrieve";
        public const string RetrieveComponent = @"Retrieve Component";
        public const int QuantityRequiredOne = 1;
        public const string RefreshTitle = "Refresh";
        public const string FixEquipmentCodeCount = "Fix Equipment Code & Count";
        public const string PendingComponents = @"Pending Components";
        public const string PendingJobs = @"Pending Requests";
        public const string SurveySchedule = @"Survey Schedule";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string RegenerateRequestGeomtery = @"RegenerateRequestGeomtery";
        public const string WorkBasketGeometry = @"WorkBasketGeometry";
        public const string AllPendingReviewsGeometry = @"AllPendingReviewsGeometry";
        public const string AuthorisationPendingGeometry = "AuthorisationPendingGeometry";
        public const string SearchComponent = @"Search Component";
        public const string SearchConsumableComponent = @"Search Consumable Component";
        public const string CheckIntervalTypes = "CheckIntervalTypes";
        public const string AddDefectWorkOrderToken = "AddDefectWorkOrderToken";
        public const string AddShipWorkOrderToken = "AddShipWorkOrderToken";
        public const string EditShipsWorkOrderTitle = @"Edit Ships Work Order";
        public const string ComponentDetailsFileName = "Component_{0} {1}-{2}-{3}";
        public const string InventoryUpdateByLocationFileName = "Inventory Update by Location_{0} {1}-{2}-{3}";
        public const string InventoryUpdateByComponentFileName = "Inventory Update by Component_{0} {1}-{2}-{3}";
        public const string SpareListFileName = "SpareList_{0} {1}-{2}-{3}";
        /// <summary>
        /// 0.75 is 72/96, the number of points per pixel at 96 DPI. Multiplying 16 pixels by 0.75
        /// gives 12 points, and dividing 12 points by 0.75 gives 16 pixels. The direction depends
        /// on how the caller applies it.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;
        /// <summary>
        /// Builds a dialog filter pair. The format adds only "*" before {1}, so the extension
        /// argument must carry its own dot: ("Workbook", ".xlsx") gives "Workbook Excel
        /// Files|*.xlsx".
        /// </summary>
        public const string ExcelFileFormat = "{0} Excel Files|*{1}";


        public const string ExportFileName = "Vessel_RoundJobs_ScheduleTasks_{0} {1}-{2}-{3}";
        public const string WorkOrderRefreshToken = "WorkOrderRefreshToken";


        public const string ComponentListFileName = "Component Listing_{0} {1}-{2}-{3}";

        /// <summary>
        /// Unlike the other export name patterns, this one has five placeholders, so string.Format
        /// needs at least five arguments or it throws a FormatException.
        /// </summary>
        public const string BulkImportFileName = "Spare Bulk Import_{0} {1}-{2}-{3}-{4}";

        public const string VesselOrderDetail = "VesselOrderDetail";
        public const string RemoveAllComponentsToken = @"RemoveAllComponentsToken";
        public const string UpdateAllComponentsToken = @"UpdateAllComponentsToken";
        public const string OnCbmChangedToken = @"OnCbmChangedToken";
        public const string IsAllComponentsCalendarBasedToken = @"IsAllComponentsCalendarBasedToken";

        /// <summary>
        /// Four consecutive pilcrow characters (U+00B6) stored as a single delimiter. Any split or
        /// search on it matches the whole four-character run exactly.
        /// </summary>
        public const string ServiceOrderNotesSeparator = "¶¶¶¶";
        /// <summary>
        /// A length limit of 3000 as an int. The unit is whatever the code that checks it measures,
        /// which for a .NET string Length is UTF-16 code units.
        /// </summary>
        public const int MaxServiceDescriptionLengtht = 3000;

        public const string WOResponsibilityToken = @"WorkOrderResponseibility";

        /// <summary>
        /// Both copy-order messages contain "\n", so wherever the text is shown literally they
        /// appear on two lines.
        /// </summary>
        public const string CopyOrderMessageForDeletedComponent = "The selected order cannot be copied as the main component has been marked as deleted.\nPlease create a new order.";


        public const string CopyOrderMessageForInActiveComponent = "The selected order cannot be copied as the main component has been marked as inactive.\nPlease create a new order.";

        public const string EngineeringDepartment = @"ENGNRG";

        public const string ChiefEngineerId = @"VSHP00000068";


        public const string ShowCriticalComponent = "CriticalComponent";
        public const string ShowSpare = "ShowSpare";

        /// <summary>
        /// String is the System.String type, the same type as string. It resolves here because of
        /// the using System directive at the top.
        /// </summary>
        public const String SelectedStandardIdChangedToken = "SelectedStandardIdChangedToken";

        public const string SparesAddedToPurchaseBasketToken = @"SparesAddedToPurchaseBasketToken";

        public const string RefreshReportFormToken = "RefreshReportFormToken";

        public const string DefectReportWorkDoneToken = "DefectReportWorkDoneToken";
        public const string JSAMappedToken = "JSAMappedToken";

        public const string DefectWorkOrder = "Defect work order";
        public const string WorkOrder = "Work order";
        public const string RefreshPendingReviews = "RefreshPendingReviews";

        public const string SpareDefaultSupplierId = @"SpareDefaultSupplierId";
        public const string ServiceDefaultSupplierId = @"ServiceDefaultSupplierId";
        public const string SpareDefaultSupplierText = "Spare Default Supplier";
        public const string ServiceDefaultSupplierText = "Service Default Supplier";
        public const string DefaultSupplierSelectedToken = @"DefaultSupplierSelectedToken";
        public const string AttachSupplierToken = "AttachSupplierToken";

        public const string PendingOrder = @"Pending Order";

        public const string MapSpareFromComponent = "MapSpareFromComponent";
        public const string RefreshPendingCount = @"RefreshPendingCount";
        public const string RemoveOrderLine = @"ReemoveOrderLine";
        public const string AddFromInventory = @"Add from Inventory";
        public const string MappedToInventory = @"MappedToInventory";

        public const string SupplierList = "SupplierList";

        public const string ProcessRequestToken = @"ProcessRequestToken";

        public const string UniqueId = "UniqueId";
        public const string WorkOrderId = "WorkOrderId";

        public const string LastFiveLabel = "Last 5";
        public const string LastTenLabel = "Last 10";
        public const string ViewAllLabel = "View All";
        public const string ViewHistoryTitle = "View History";
        public const string ViewHistoryTitleDescription = "View History of Remarks & Findings";
        public const string RescheduleWorkOrderLinkJSA = @"RescheduleWorkOrderLinkJSA";
        public const string Requisition = @"Requisition";
        public const string Maker = "Maker";
        public const string Model = "Model";
        public const string Position = @"Position";

        /// <summary>
        /// Each postponement message has a single {0}, meant for a day count. Without formatting,
        /// "{0}" would be shown as it stands. The surrounding sentences are fixed text.
        /// </summary>
        public const string CalendarWOPlannedForImportantMessage =
            "Calendar based Work Orders can be postponed for a maximum of {0} days. A Work Order can be postponed only once. \nAfterwards, it is required to do Report Work Done or use a Reschedule WO request option.";
        public const string CounterWOPlannedForImportantMessage =
            "Counter based Work Orders can be postponed for a maximum of {0} days. A Work Order can be postponed only once. \nAfterwards, it is required to do Report Work Done or use a Reschedule WO request option.";
        public const string PostponedForDaysMessage =
            "Work Orders can be postponed for a maximum of {0} days.";

        /// <summary>
        /// This repeats sentences found inside the two longer messages above. The constants are
        /// independent, so editing the wording in one place does not update the others.
        /// </summary>
        public const string WorkOrderCanBePostPonedOnce = "A Work Order can be postponed only once. \nAfterwards, it is required to do Report Work Done or use a Reschedule WO request option.";

        public const string WorkOrderPostponeExtension = "In case the non trading period is extended you can postpone the same again.";

        public const string WorkOrderActivationList = "Select Reactivation checkbox, if you want to do this job for the commissioning of vessel for commercial service.";

        /// <summary>
        /// The break after "=" is only layout. The value is the single literal on the next line,
        /// with no whitespace added.
        /// </summary>
        public const string GenericParameterCellTemplate =
                   "GenericParameterCellTemplate";

        public const string GenericParameterTextCellTemplate =
                   "GenericParameterTextCellTemplate";

        public const string GenericParameterNumericCellTemplate =
                   "GenericParameterNumericCellTemplate";

        public const string GridViewCellZeroPaddingStyle = "GridViewCellZeroPaddingStyle";

        public const string GridViewCellReadOnlyStyle  = "GridViewCellReadOnlyStyle";

        public const string HeaderGroupText = "PARAMETER DETAILS";
        public const string HeaderGroupName = "ParameterDetails";
        public const string HeaderGroupTemplate = "ParametersGroupHeaderTemplate";

        public const string ClassSurvey = "Class Survey";
        public const string Unassigned = "Unassigned";
        public const string LeavingManagement = "Leaving Management";

        public const string RescheduleRequestStepTitle = "Reschedule Request";
        public const string SupportingJobsStepTitle = "Supporting Jobs";
        public const string RiskAssessmentStepTitle = "Risk Assessment";
        public const string AttachmentChecklistStepTitle = "Attachment & Checklist";
        public const string RescheduleSummaryStepTitle = "Summary";
        public const string RescheduleWorkOrderGeometry = "RescheduleWorkOrderGeometry";
        public const string ExcludedAssociateJobsTitle = "Reschedule Processed Jobs";
        public const string ComponentInitialNoItemsLabelMsg = "Select system area or enter search criteria to get component list.";
        public const string DefaultNoItemsLabelMsg = "No items found.";
        public const string JobInitialNoItemsLabelMsg = "Select system area or enter search criteria to get job list.";
        public const string SupportingWorkOrderGroupBoxHeaderApproveWizard = "Supporting Work Order";
        public const string SupportingWorkOrderGroupBoxHeadeRescheduleWizard = "Create supporting work order";

        public const string JobListReportTitle = "Job List Report";
        public const string ExportToPdfAndExcelFormat = "ExportToPdfAndExcelFormat";

        public const string RotatedHeaderStyle = "RotatedTextStyle";
        public const string AddCertificate = "Add Certificate";
        public const string ViewCertificate = "View Certificate";
        public const string EditCertificate = "Edit Certificate";
        public const string AddTitle = "Add Generic Risk Assessment";
        public const string EditTitle = "Edit Generic Risk Assessment";
        public const string DeActivateLabel = "De-Activate";
        public const string ReActivateLabel = "Re-Activate";
        public const string DeactivateRiskAssessmentGeometry = "DeactivateRiskAssessmentGeometry";
        public const string ReActivateRiskAssessmentGeometry = "ActivateRiskAssessmentGeometry";

        public const string AddHazardTitle = "Add Hazard";
        public const string EditHazardTitle = "Edit Hazard";
        /// <summary>
        /// Short risk-level codes. Significant is "S" and High is "H", and matching is exact text,
        /// so "V.L" and "VL" are different keys.
        /// </summary>
        public const string VeryLow = "V.L";
        public const string Low = "L";
        public const string Medium = "M";
        public const string Significant = "S";
        public const string VeryHigh = "V.H";
        public const string High = "H";

        /// <summary>
        /// Numbers stored as strings. Comparing them against an int needs a conversion, and string
        /// comparison orders text, so "10" would sort before "3".
        /// </summary>
        public const string Likelihood = "3";
        public const string Severity = "4";
        public const string ResultantRiskFactor = "5";


        public const string AddEditGenericHazard = "AddEditGenericHazard";
        public const string SaveGenericRiskAssessment = "SaveGenericRiskAssessment";
        /// <summary>
        /// ActiveLabel, InActiveLabel and DeActiveLabel give three distinct texts. Active and
        /// Inactive further down repeat the first two values as separate members.
        /// </summary>
        public const string ActiveLabel = "Active";
        public const string InActiveLabel = "Inactive";
        public const string DeActiveLabel = "De-Active";

        public const string CloseLabel = "Close";
        public const string CancelLabel = "Cancel";
        public const string EditLabel = "Edit";
        public const string AddLabel = "Add";
        /// <summary>
        /// Lower-case member names whose values equal their names. They are used as text keys, so
        /// the case of the value is what must match.
        /// </summary>
        public const string parameters = "parameters";
        public const string navigationContext = "navigationContext";
        public const string CampaignLabel = "Campaign";
        public const string CopyLabel = "Copy";
        public const string ActivateLabel = "Activate";
        public const string SaveLabel = "Save";
        public const string GroupLabel = "Group";
        public const string FilterGeometry = "FilterGeometry";
        public const string CategoryLabel = "Category";
        public const string SubCategoryLabel = "Sub Category";
        public const string TypeLabel = "Type";
        public const string CriticalLabel = "Critical";
        public const string CriticalGeometry = "CriticalWorkOrderGeometry";
        public const string GlobeGeometry = "GlobeGeometry";
        public const string ViewLabel = "View";
        public const string RefreshLandingPage = "RefreshLandingPage";
        public const string RefreshComponentTree = "RefreshComponentTree";
        public const string RefreshDrillCampaign = "RefreshDrillCampaign";
        public const string RefreshMaker = "RefreshMaker";
        public const string AllLabel = "All";
        public const string DrillAndCampaignMaintainerIcon = "DrillAndCampaignMaintainerGeometry";
        public const string GridHeaderRowStyle = "GridHeaderRowStyle";
        public const string GridDataRowStyle = "GridDataRowStyle";

        public const string AutoAssignDepartmentsExcelFileName = "Auto_Assign_Departments_{0} {1}-{2}-{3}";
        public const string StatusLabel = "Status";
        public const string PrintLabel = "Drills & Campaigns";
        public const string PrintGeometry = "PrintGeometry";
        public const string RefreshLabel = "Refresh";
        public const string SyncLabel = "Sync";
        public const string PrintDetailsLabel = "Details";
        /// <summary>
        /// Tooltip text that ends with a closing parenthesis and has no opening one; it is
        /// displayed exactly as stored.
        /// </summary>
        public const string PrintDetailsTooltip = "Print the details of the individual campaign/ drill/ test/ training)";

        public const string PrintListLabel = "List";
        public const string PrintListTooltip = "Print the list of all available campaigns/ drills/ tests/ training)";
        public const string SyncGeometry = "SyncGeometry";
        public const string AddFormTitle = "Add Form";
        public const string EditFormTitle = "Edit Form";

        public const string PortGeometry = "PortGeometry";
        public const string AddEditPort = "AddEditPort";
        public const string AddEditCountry = "AddEditCountry";
        public const string AddEditModel = "AddEditModel";
        public const string AddModel = "AddModel";
        public const string AddDesigner = "AddDesigner";
        public const string ModelGeometry = "ModelGeometry";
        public const string AddEditDesigner = "AddEditDesigner";
        public const string InspectionGeometry = "InspectionGeometry";

        public const string ReactivateHazard = "ReactivateHazard";
        public const string DeactivateHazard = "DeactivateHazard";
        public const string Active = "Active";
        public const string Inactive = "Inactive";
        public const string ActiveFilterName = "Status";
        public const string InspectionTypeFilterName = "Inspection Type";
        public const string AddInspectionTemplate = "Add Template";
        public const string EditInspectionTemplate = "Edit Template";
        public const string ViewInspectionTemplate = "View Template";

        public const string TopHeaderName = "INSPECTION AREA";

        public const string SectionParentId = "Section";
        public const string SubSectionParentId = "SubSection";
        public const string SectionPrimaryKey = "SectionPK";

        public const string TwoCogGeometry = "TwoCogGeometry";
        public const string EditButtonLabel = "Edit";
        public const string DeleteButtonLabel = "Delete";
        public const string ViewLogButtonLabel = "View Logs";
        public const string CopyPrimaryKeyToClipboard = "Copy Primary Key to Clipboard";


        public const string VesselTrackerFileName = "VesselTracker_{0} {1}-{2}-{3}";
        /// <summary>
        /// The embedded "\n" splits these headers over two lines, while DoneDateLabel and
        /// DueDateLabel stay on one.
        /// </summary>
        public const string LastDoneDateLabel = "LAST DONE\nDATE";
        public const string DoneDateLabel = "DONE DATE";        
        public const string NextDueDateLabel = "NEXT DUE\nDATE";
        public const string DueDateLabel = "DUE DATE";
        public const string DefaultGeometry = "DefaultGeometry";
        public const string EformTemplate = "EformTemplate";
        public const string EformTypes = "EformTypes";
        public const string SelectedEformTemplates = "SelectedEformTemplates";

        public const string ParentId = "ParentId";
        public const string CloseAction = "CloseAction"; 
        public const string IsAdd = "IsAdd"; 

        public const string ManagementOfChangeGeometry = "ManagementOfChangeGeometry";
        public const string RefreshTaskCollection = "RefreshTaskCollection";
        public const string AddNewTask = "AddNewTask";
        public const string AddSubTask = "AddSubTask";
        public const string CloseAndSave = "CloseAndSave";
        /// <summary>
        /// Static String fields, writable at run time like the other static members. String here is
        /// the same type as string.
        /// </summary>
        public static String VersionStatusTitle = @"VersionStatus";
        public static String EditPDFGeometry = @"EditPDFGeometry";
        public static String UpdateEpermitTemplate = @"Update E-Permit Template";
        public static String MapVessel = @"Map vessel";
        public static String ViewEPermitTemplate = @"View E-Permit Template";
        public static String AddEPermitTemplate = @"Add E-Permit Template";
        public static String EditEPermitTemplate = @"Edit E-Permit Template";


        public const string CopyInspectionTemplate = "Copy Template";
        public const string DefaultInspectionTemplateSectionImageType = "General";
        public const string CopySparesToVessel = "Copy Spares to Vessel";
        public const string RefreshComponentListing = "RefreshComponentListing"; 
        public const string RefreshInspectionType = "RefreshInspectionType";
        /// <summary>
        /// Upper-case type names. A comparison with == against "Html" or "pdf" would fail because
        /// it is case-sensitive.
        /// </summary>
        public const string EFormTypeHtml = "HTML";
        public const string EFormTypePDF = "PDF";
        public const string FormGroupMenuName = "Form Group";
        public const string EFormStatusMenuName = "Status";
        public const string VoyageCruiseListGeometry = "VoyageCruiseListGeometry";

        public const string ExportLabel = "Export";
        public const string ExcelExportGeometry = "ExcelExportGeometry";


        public static string IsPermitAuthority = "IsPermitAuthority";

        public static String PendingAuthorisationGeometry = "PendingAuthorisationGeometry";
        public static String ChecklistMaintainer = "Checklist Maintainer";
        /// <summary>
        /// Temporary and Permanent are paired labels held as separate constants, so each can be
        /// edited on its own.
        /// </summary>
        public const string Temporary = "Temporary";
        public const string Permanent = "Permanent";
        public static String reportdate = "reportdate";
        public static String EditMOCL = @"Edit MOC";
        public static string AddMOCL = "Add MOC";
        public static string ViewMOCL = "View MOC";
        public static string MappedVessel = "Mapped Vessel";
        public static string MappedOffice = "Mapped Office";
        public static string AddFCM = "MOCAddFCM";
        public static string MapRADialog = "MapRADialogView";
        public static string MOCLRiskAssessmentTabView = "MOCLRiskAssessmentTabView";
        public static string FCMAdded = "MOCFCMAdded";
        public static string ChangeApproved = @"Change Approved";
        public static string RiskAssessmentTabView = "RiskAssessmentTabView";
        public const string AdditionalHazard = "AdditionalHazard";
        public const string RefreshORBMaintainerListToken = "RefreshORBMaintainerListToken";
        public const string MapAdditionalDetailsWithEventToken = "MapAdditionalDetailsWithEventToken";
        public const string RefreshAdditinalDetailLibraryToken = "RefreshAdditinalDetailLibraryToken";
        public const string MapEventsWithAdditionalDetail = "MapEventsWithAdditionalDetail";
        public static string OfficeCertificateType = @"Certificate Type";
        public static string PortLocationMaintainer = @"Port/ Location Maintainer";
        public static string Responsibilities = @"Responsibilities";

        public const string RoleFilterMenuName = "Role";
        public const string ModuleFilterMenuName = "Module";
        public const string AddEditPurchasingWorkFlow = "Add Edit Purchasing Work Flow";
        public const string AddPurchasingWorkFlow = "Add Purchasing Work Flow";
        public const string EditPurchasingWorkFlow = "Edit Purchasing Work Flow";
        public const string AddEditInvoicingWorkFlow = "Add Edit Invoicing Work Flow";
        public const string AddInvoicingWorkFlow = "Add Invoicing Work Flow";
        public const string EditInvoicingWorkFlow = "Edit Invoicing Work Flow";
        public const string ViewVesselDetailsLabel = "View Vessel Details";

        public static string Tec01 = @"Technical Defect";
        public static string CreateJSATitle = "Create JSA";
        public static string EditJSATitle = "Edit JSA";
        public static string CopyJSATitle = "Copy JSA";
        public static string ViewJSATitle = "View JSA";
        public static string RefreshJsaLibrary = "RefreshJsaLibrary";

        public const string SelectAll = @"Select All";

        public const string DatabaseTypeFilterMenuName = "Database Type";
        /// <summary>
        /// These hold key names, not server details. The value of DBServerPassword is the text
        /// "DBServerPassword", and the real value is looked up elsewhere under that name.
        /// </summary>
        public const string DBServerName = @"DBServerName";
        public const string DBServerUsername = @"DBServerUsername";
        public const string DBServerPassword = @"DBServerPassword";
        public const string ScriptFileLocation = @"ScriptFileLocation";

        public const string SaveButtonLabel = "Save";
        public const string HazardAdded = "MOCHazardAdded";
        public const string HazardEdited = "MOCHazardEdited";
        public const string AddButtonLabel = "Add";

        public const string ModIdStatusUpdated = @"ModIdStatusUpdated";
        public const string RiskAssessmentMapped = @"MOCRiskAssessmentMapped";
        public const string CreateMOC = "CreateMOC";
        public const string UpdateMOC = "UpdateMOC";
        public const string ModIdCreated = "ModIdCreated";
        /// <summary>
        /// "VESSEL" and "OFFICE" are upper-case, while VesselJobDescription and
        /// OfficeJobDescription hold "Vessel" and "Office". An ordinal comparison treats the two
        /// pairs as different strings.
        /// </summary>
        public const string InitiatedByVessel = "VESSEL";
        public const string InitiatedByOffice = "OFFICE";
        public const string RefreshMOCLList = @"RefreshMOCLList";
        public const string PermitChanged = @"PermitChanged";
        public const string MapOfficeRoleWithInspectionType = "MapOfficeRoleWithInspectionType";
        public const string MapVesselRoleWithInspectionType = "MapVesselRoleWithInspectionType";
        public const string RefreshComponentImageDetail = "RefreshComponentImageDetail";
        public const string ComponentItemsDetail = "ComponentItemsDetail";
        public const string MapGenericRiskAssessment = "MapGenericRiskAssessment";
        public const String AdditionalJobHazards = @"Additional Job Hazards";
        public const string BulkImportTitle = "Bulk Import";
        public const string BulkImportGeometry = "BulkImportGeometry";
        public const string MapMultipleComponents = "MapMultipleComponents";
        /// <summary>
        /// The last member of the class. Its value is a multi-word caption with an ampersand, and
        /// it is stored as plain text with no escaping.
        /// </summary>
        public const string AddEditYardBerthDetailViewTitle = "Dry Berths & Wet Berth Capacity";

}
}
