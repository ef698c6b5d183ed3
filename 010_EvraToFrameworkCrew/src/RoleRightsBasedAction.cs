namespace EvraTo.Framework.Crew
{
    /// <summary>
    /// Role based rights action defination, Use this file to constants to be used frequently
    /// in Role based rights 
    /// 
    /// </summary>
    public class RoleRightsBasedAction
    {
        #region Crew ListTab View
        /// <summary>
        ///   <para>Allow Vessel filter in CrewList page, if the role has this role based action, then the 
        /// vessel filter will be visiable in Crewlist grid page, other wise, it will be hidden.</para>
        /// </summary>
        public const string AllowVesselStatusFilter = "911C1826-96B3-43BA-B8FD-23ED54A57429";
        /// <summary>
        /// Crew List grid tab view Role based rights
        /// </summary>
        public const string CrewListView = "A27FE265-0908-4C03-802E-0A3ADE19EBDF";

        /// <summary>
        /// Crew Propose access actions for employee
        /// </summary>
        public const string ProposeCrew = "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA";

        /// <summary>
        /// Crew Approve access actions for employee
        /// </summary>
        public const string ApproveCrew = "45744257-A2C4-4708-852C-553475CDD425";

        /// <summary>
        /// Crew Promote access actions for employee
        /// </summary>
        public const string PromoteCrew = "F3B9157A-2984-48DC-8C61-A88DECBA45BC";

        /// <summary>
        /// Crew Change access actions for employee
        /// </summary>
        public const string ChangeCrew = "E5B934CC-7225-468E-B806-D639CAD4A1E6";

        #endregion

        #region Crew List Overview View

        /// <summary>
        /// Crew List Overview view Role based rights
        /// </summary>
        public const string CrewListTree = "C6D86A41-4F18-4DAE-B549-BB273D996938";

        #endregion

        #region Budgeted Crewlist View
        /// <summary>
        /// Crew Budgeted Crewlist view Role based rights
        /// </summary>
        public const string BudgetedCrewList = "A90409EE-1EF2-4BBE-BA65-CE6EAC0E2213";

        #endregion

        #region Add Crew Window View
        /// <summary>
        /// Crew Add Crew view Role based rights
        /// </summary>
        public const string AddCrew = "3597A7A7-9DE5-4254-BA7D-E0D973BF926D";

        #endregion

        #region Crew Search Grid

        /// <summary>
        /// Crew search grid tab view Role based rights
        /// </summary>
        public const string CrewSearchView = "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5";

        /// <summary>
        /// Crew search advanced filter Role based rights
        /// </summary>
        public const string CrewSearchAdvanceFilter = "B29B1D7B-B86C-43AC-8536-2FC4F42A5DAD";

        /// <summary>
        /// Crew search assign option Role based rights
        /// </summary>
        public const string CrewSearchAssign = "9405F73F-930E-40F2-A25B-DA66BC65F811";

        /// <summary>
        /// Crew search contact options Role based rights
        /// </summary>
        public const string CrewSearchContact = "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4";


        /// <summary>
        /// Crew search working list options Role based rights
        /// </summary>
        public const string WorkingList = "EE4F0D6F-E706-4117-B819-0B27F5D98223";

        #endregion

        #region Personal Details Grid

        #region Generic Details View

        /// <summary>
        /// Crew Personal details view Role based rights
        /// </summary>
        public const string PersonalDetails = "140A6FB7-B10D-4C4E-9918-44AC3DBAEC6D";

        /// <summary>
        /// Crew Biodata edit
        /// </summary>
        public const string BioDataEdit = "38C56B9F-A363-4191-80C1-CC3280892439";

        #endregion
        #region Address & Contacts Tab View

        /// <summary>
        /// Crew Contact inforamtion - Add and edit
        /// </summary>
        public const string ContactInfoAddEdit = "561C10D4-F136-41DE-A6D0-1A0113CDF65D";

        /// <summary>
        /// Crew Contact inforamtion - delete
        /// </summary>
        public const string ContactInfoDelete = "85843729-8E36-4BF8-B9C7-5006067EBB37";


        #endregion
        #region Next Of Kin
        /// <summary>
        /// Crew Next of kin - Operations
        /// </summary>
        public const string NextOfKinOperations = "42376D40-5BA0-43D2-8DC7-A09676A418B9";
        #endregion
        #region Documents And Certifcates
        /// <summary>
        /// Crew Attachments operations
        /// </summary>
        public const string CrewAttachment = "D5BDD86E-AD0D-46F2-BFF3-80DCE6AB933C";
        /// <summary>
        /// Crew document view - Operations
        /// </summary>
        public const string DocCertsOperation = "4E9A89EA-F50D-4E41-A63F-0CC3ADEEB20A";

        /// <summary>
        /// Crew  Scans operations
        /// </summary>
        public const string ScansOperations = "0ECFF4E0-66BF-494C-98D7-631D54C831B5";
        #endregion
        #region Service history
        /// <summary>
        /// CService History Operation options Role based rights
        /// </summary>
        public const string ServiceHistoryOperation = "D36F4310-8093-4BFA-B508-9737AA35B299";
        #endregion
        #region Contact History
        /// <summary>
        /// Contact History
        /// </summary>
        public const string ContactHistory = "9AB41A33-0834-410F-AE71-6846AB2975EB";
        /// <summary>
        /// Delete Contact History Row
        /// </summary>
        public const string ContactHistoryDelete = "F8D8D81A-21E8-4EC4-BF1B-456F55E94797";
        #endregion
        #endregion

        #region Crew Planning Screen View
        /// <summary>
        /// Crew Planning Screen view Role based rights
        /// </summary>
        public const string PlanningScreen = "C3950F5B-33A1-4C56-99E5-99323D5AD016";
        #endregion

        #region Planning Cell Operation View
        /// <summary>
        /// Planning cell view Role based rights
        /// </summary>
        public const string PlanningScreenOperation = "ECEC7B9B-9C6A-4F7F-A8C1-30DBDA394E94";
        #endregion

        #region Recruitment Tab

        /// <summary>
        /// Recruitment Tab view Role based rights
        /// </summary>
        public const string Recruitment = "B7A5DD55-6E01-4A3F-B922-6A3C4A3F095C";
        #endregion

        #region MyGrous Crew List Role Privilage
        /// <summary>
        /// Crew list in my groups(Mydepartments)
        /// </summary>
        public const string CrewListMyGroups = "E8CC96C5-8AE7-49B6-9189-A3D4F95E50CD";
        #endregion
        #region Budgeted Berth Operations

        /// <summary>
        /// Crew budgeted berth view - Operations
        /// </summary>
        public const string DeleteBudgetedBerth = "C5FB07A1-1F70-4777-A252-E7B9F4231B70";

        #endregion

        /// <summary>
        /// View-Vessel column in crewlist
        /// </summary>
        public const string CrewListViewVessel = "D13CA214-4653-4805-98A5-07605703DDA5";
        /// <summary>
        /// Personal notes
        /// </summary>
        public const string CrewPersonalNotes = "823C88C9-4ED4-495E-9A3C-C903609CF902";

        #region Contracts View
        /// <summary>
        /// Display Contracts tab
        /// </summary>
        public const string ContractView = "D898523E-6125-4D79-83B2-75AF261A4CB5";

        /// <summary>
        /// Open Add/Edit window
        /// </summary>
        public const string ContractAddEdit = "78289105-DE67-45DC-958C-7A89C00927A5";
        /// <summary>
        /// Print Contract
        /// </summary>
        public const string ContractPrint = "7B5201B5-3270-4C5D-B84B-B52726F14535";
        /// <summary>
        /// Request Signature
        /// </summary>
        public const string ContractRequesteSignature = "AF5CA810-4B50-45A9-92D9-66B1589F3949";
        /// <summary>
        /// Correction And Revise
        /// </summary>
        public const string ContractRevise = "70F38196-E7C8-4456-8BCB-1DD06CBF103D";
        /// <summary>
        /// Correction Of Contract
        /// </summary>
        public const string CorrectionOfContract = "D3354868-36A0-43E5-B57E-1AD87316FB1D";
        /// <summary>
        /// Sign Contract
        /// </summary>
        public const string ContractSign = "503D4711-E006-4A63-92B2-6D9A17EE1F93";
        #endregion

        #region Gantt View
        /// <summary>
        /// Display Gantt View tab
        /// </summary>
        public const string GanttViewView = "F1BC262D-F205-4CBB-A983-EF01DA76F8B5";

        /// <summary>
        /// Update Onboard Record in Gantt View
        /// </summary>
        public const string GanttViewUpdateOnBoard = "2BB04018-3EDC-4672-BACD-3EC1052F3E1E";

        /// <summary>
        /// Update Top Panel, such as planning record information in Gantt View
        /// </summary>
        public const string GanttViewUpdatePlanningRecord = "EC8EED48-DE0A-495D-8424-B330550254C1";

        #endregion

        #region MarlinEnglish View
        /// <summary>
        /// Display MarlinEnglish tab
        /// </summary>
        public const string MarlinEnglishTabView = "724D760E-6A3F-4E11-85D0-D73617112B54";

        /// <summary>
        /// Open Add Window
        /// </summary>
        public const string MarlinEnglishAdd = "FAC8RENTEVIA3-CE93-4683-B2AE-BC48F3DEE7C3";

        /// <summary>
        /// Open Edit Window
        /// </summary>
        public const string MarlinEnglishEdit = "31A195EC-C0D1-4E43-B03F-08505F41134C";

        /// <summary>
        /// Remove MarlinEnglish from List
        /// </summary>
        public const string MarlinEnglishDelete = "F8220641-7199-41FA-9A25-42965F56ACCA";
        #endregion

        #region ServiceEvents
        /// <summary>
        /// Display ServiceEvents tab
        /// </summary>
        public const string ServiceEventsTabView = "9C83DC2E-BD4F-44C5-9E82-2AFF61A2519D";

        /// <summary>
        /// Open Add Window
        /// </summary>
        public const string ServiceEventsAdd = "AB4ABE4E-AD82-467B-AF52-8736C026764F";

        /// <summary>
        /// Open Edit Window
        /// </summary>
        public const string ServiceEventsEdit = "9B872183-3B7C-46B0-A624-EC3C278862D0";

        /// <summary>
        /// Remove ServiceEvents from List
        /// </summary>
        public const string ServiceEventsDelete = "A00A046F-8AE9-456A-BF3C-760E28B66CDD";
        #endregion

        #region FormalWarnings
        /// <summary>
        /// Display FormalWarnings tab
        /// </summary>
        public const string FormalWarningsTabView = "9469621F-56B8-4A60-94F2-E42A2A35517F";

        /// <summary>
        /// Open Add Window
        /// </summary>
        public const string FormalWarningsAdd = "398DE86B-7C66-4641-91FE-A114E35C978D";

        /// <summary>
        /// Open Edit Window
        /// </summary>
        public const string FormalWarningsEdit = "204BBC97-8ACE-4B93-B6F1-BDB22B4D3107";

        /// <summary>
        /// Remove FormalWarnings from List
        /// </summary>
        public const string FormalWarningsDelete = "0A41F1D3-A6BB-43FA-9024-840631CAF4C7";
        #endregion

        #region Allotments
        /// <summary>
        /// Display Allotments tab
        /// </summary>
        public const string AllotmentsTabView = "14768E7E-DB61-463C-AA8A-EF13EC7C68AB";

        /// <summary>
        /// Open Add Window
        /// </summary>
        public const string AllotmentsAdd = "0863FDD8-01D5-4D3D-BC19-695AE71431DA";

        /// <summary>
        /// Open Edit Window
        /// </summary>
        public const string AllotmentsEdit = "B242C3A8-C2FD-48DF-9AE7-B1405857D532";

        /// <summary>
        /// Remove Allotments from List
        /// </summary>
        public const string AllotmentsDelete = "7DB8BA1E-8E4C-42B7-B368-8A8AE75C79FF";
        #endregion

        #region Task
        /// <summary>
        /// Allow adding new task
        /// </summary>
        public const string AddTask = "85F56128-AD02-4B09-89C8-43749103D548";

        /// <summary>
        /// Allow edit task
        /// </summary>
        public const string EditTask = "75CAFF70-DF8E-4E7F-A7F3-104CCE2875C6";

        /// <summary>
        /// Allow reassigning task
        /// </summary>
        public const string ReassignTask = "C1C52B03-8A96-4365-AA2E-14FEA13DBBE3";

        /// <summary>
        /// Allow updating task status
        /// </summary>
        public const string UpdateTaskStatus = "B30B64FA-7786-4103-98EF-C8D154A33CA9";

        /// <summary>
        /// View task details
        /// </summary>
        public const string ViewTaskDetails = "09BB40D2-0FB1-43BC-9878-69DC94950650";

        #endregion

        #region Training Needs
        /// <summary>
        /// Allow Edting Training Needs
        /// </summary>
        public const string EditTrainingNeeds = "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD";

        /// <summary>
        /// Allow Viewing Training Needs
        /// </summary>
        public const string ViewTrainingNeeds = "F559C1BF-56B1-4565-A4D2-ED31FA0D382F";

        #endregion

        /// <summary>
        /// Show List view for only Crew assigned to Logged in users, if this role presents
        /// </summary>
        public const string CrewListMyVessels = "32257598-F765-487F-9114-9D6065DB8DE0";
        /// <summary>
        /// Show List view for only Crew with the same Crew Owner Office table value, if this role presents
        /// </summary>
        public const string CrewListOffices = "808856C6-98C4-4235-A1DF-B610EE66197A";
        /// <summary>
        /// Show List view for only Crew with the same Crew Client table value, if this role presents
        /// </summary>
        public const string CrewListClients = "12114ED0-1B0C-4C50-9D01-5B1AA105A2B6";
        /// <summary>
        /// Show List view for only Crew  assigned to Logged in users fleet, if this role presents
        /// </summary>
        public const string CrewListMyFleets = "1D6C90C4-A501-4189-A5D1-13A67913A7B4";
        /// <summary>
        /// Display Allotments History tab
        /// </summary>
        public const string AllotmentsHistoryTabView = "5F0ABA58-6948-43DE-821A-9C6E51D903A6";

        #region Medical History
        /// <summary>
        /// Open Add Medical History 
        /// </summary>
        public const string AddMedicalHistory = "51D7CE5C-304F-4A30-8B41-61689222C924";
        /// <summary>
        /// Open Edit Medical History 
        /// </summary>
        public const string EditMedicalHistory = "C1F21FAD-73C3-4A02-956B-6A6897779292";
        /// <summary>
        /// Open delete Medical History 
        /// </summary>
        public const string DeleteMedicalHistory = "47EEEE94-F7DB-4CAB-83DE-8D724881A759";
        #endregion
        /// <summary>
        /// Change task ownership role
        /// </summary>
        public const string MobilisationTasksChangeOwner = "DC6FC4D8-04C5-4B86-920D-1292B310D40A";

        /// <summary>
        /// CrewList My Cells Assigned
        /// </summary>
        public const string CrewListMyPlanningCells = "801F6813-4E96-4837-9479-E3CAE085F9DC";

        #region
        /// <summary>
        /// Crew Review right
        /// </summary>
        public const string CrewAppraisalReview = "8017256E-D936-4EB2-A96C-FEC36A1EF6EC";

        /// <summary>
        /// Crew Merge and export docs
        /// </summary>
        public const string CrewMergeAndExportDocs = "6721510B-D84A-4897-BC6A-FCCE960A6E7E";

        /// <summary>
        /// Crew Global cell access
        /// </summary>
        public const string GlobalCellAccess = "45D4B44D-E9A1-4424-9B46-DC7F753B4D45";
        #endregion
        #region Compliance Tab
        /// <summary>
        /// User checks compliance on a crew
        /// </summary>
        public const string CheckCrewCompliance = "6609C9DE-BC46-4656-9CD7-C301CD5E2F71";
        #endregion
        #region Appraisal Tab

        #endregion

        #region VMS3.0 Appraisals Sub-Tab
        /// <summary>
        /// Allow users to view and export appraisal on personal tab;
        /// </summary>
        public const string VmsAppraisalsTab = "CE177356-BCC7-4E0D-B3C8-AC044F528B2F";
        /// <summary>
        /// Allow users to export an appraisal to pdf
        /// </summary>
        public const string VmsAppraisalsExportToPdf = "9B387647-9EA0-4088-8768-1DF9B6B56DF9";
        #endregion
        #region Appraisal History Sub-Tab
        /// <summary>
        /// Allow users to view and export appraisal on personal tab;
        /// </summary>
        public const string AppraisalsTab = "48CE45FF-F53E-4EBA-9C51-49B096911A63";
        /// <summary>
        /// Allow users to add an appraisal
        /// </summary>
        public const string AddAppraisalButton = "4F4465F8-2FC7-45A7-AD48-2AD282501AEF";
        /// <summary>
        /// Allow users to edit an appraisal
        /// </summary>
        public const string EditAppraisalButton = "ED04BF07-C5C2-4EEF-9C80-B3DE4FA26E84";
        /// <summary>
        /// Allow users to delete an appraisal
        /// </summary>
        public const string DeleteAppraisalButton = "AFBD3277-25C2-4A27-9630-02A5AC1C689B";
        /// <summary>
        /// Allow users to export an appraisal to pdf
        /// </summary>
        public const string AppraisalsExportToPdf = "9931B390-E458-48C4-AA23-033271331C0B";
        #endregion
        #region Generic Appraisals Sub-tab
        /// <summary>
        /// Allow users to view and export Generic appraisal on personal tab;
        /// </summary>
        public const string GenericAppraisalsTab = "3FC7B550-A786-48B0-96E9-19C4E07E8A30";
        #endregion
        #region Vessel Planning Optimiser Module
        /// <summary>
        /// Allow users to create current plan slots for selected vessel based on importable date interval
        /// </summary>
        public const string CreateTBASlots = "0F5BCA5F-553D-4AAE-ABFC-CF7DDE7CE99C";
        #endregion
        #region Vessel Planning Optimiser Tab
        /// <summary>
        /// An optimiser is a tab page inside of the config vessel plan module that needs an action to be hidden
        /// </summary>
        public const string OptimiserTab = "A99059C0-2250-4A7D-9591-BC9D4BDA14F3";
        #endregion
        #region Vessel Plan Optimiser Tab
        /// <summary>
        /// Allow users to accept optimiser suggestions
        /// </summary>
        public const string AcceptOptimiserResult = "DC3E738D-ECD2-4DBE-A654-A48D482FFA1B";
        /// <summary>
        /// Allow users to reject optimiser suggestions
        /// </summary>
        public const string RejectOptimiserResult = "FF907D4F-3F45-4623-94F3-82C9E0803821";
        #endregion

        #region Crew list Actions
        /// <summary>
        /// Allows users to create CVs for crew
        /// </summary>
        public const string CreateCV = "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98";
        /// <summary>
        /// Allows users to add a task for the selected crew from the crewlist
        /// </summary>
        public const string AddTaskFromCrewAction = "C078F7E5-46C9-4E82-8780-4D47D85B98F9";
        #endregion
        #region Task
        /// <summary>
        /// Copy PD
        /// </summary>
        public const string CopyPd = "95CD0FFD-9C61-4925-9906-C80EC52F7C19";
        #endregion

        #region Crew Details

        /// <summary>
        /// Refresh Crew Details
        /// </summary>
        public const string RefreshCrewDetails = "9EE7846B-6F28-4FDB-AABD-77B2BD634325";

        /// <summary>
        /// Crew Image
        /// </summary>
        public const string CrewImage = "8413D0CE-2E1F-4FBE-8536-025AFA2183E5";

        /// <summary>
        /// Allows the pool status label to be clicked
        /// </summary>
        public const string PoolStatusLabel = "5A1005A3-E784-48D6-B58C-8EB7E5A575E6";

        /// <summary>
        /// Allow to send email.
        /// </summary>
        public const string SendEmailIcon = "BA8E1284-7ABF-4E32-BB11-96F6DE4BEA92";

        /// <summary>
        /// This this icon is to get the seafarer mobile account detail the crew
        /// </summary>
        public const string SeaFarerAppAccountIcon = "EFCE9F6C-C65C-4979-A07B-36D3A4A264CD";

        /// <summary>
        /// To see emergency contact information
        /// </summary>
        public const string ViewInCaseOfEmergencyIcon = "C83DC7F2-2FA5-4E9F-A817-462597FDAD10";
        #endregion
        #region Planning Tab
        /// <summary>
        /// Expected wage value in planning tab
        /// </summary>
        public const string ExpectedWages = "9D1B3611-3AEE-4E9E-A0E5-65355DC30308";

        #endregion

        #region Crew Plan Summary Screen

        /// <summary>
        /// Allows editing of crew notes field
        /// </summary>
        public const string NotesField = "90960A53-E765-4710-9CDB-7A8F7D718343";

        #endregion

        #region Ready For Promotion To

        /// <summary>
        /// Allows editing of ready for promotion
        /// </summary>
        public const string ReadyForPromotionToCheckbox = "FDEB23FD-A3F8-4246-8470-94271A9ECAFB";

        /// <summary>
        /// Allows editing of ready for promotion rank
        /// </summary>
        public const string ReadyForPromotionToLookup = "AFCF2985-90BD-4F37-9278-B076DD99080D";

        #region Technical Office
        /// <summary>
        /// Allows editing of the technical office drop down
        /// </summary>
        public const string TechnicalOfficeDropDown = "6A3D5BB7-4917-4EAA-BA69-BCC94F638E9D";
        #endregion
        #region Cadet Programme Stuff

        /// <summary>
        /// Allows editing of the education and cadet programme groupbox
        /// </summary>
        public const string ShowEducationAndCadetProgrammeGroupbox = "4A5F5BA2-FE53-4855-AC64-F707C87C0DBF";
        #endregion
        #endregion
        #region Planning Tab General Information Panel
        /// <summary>
        /// Allows changes to the Mobilisation cell combo box
        /// </summary>
        public const string MobilisationCellDropDown = "9533781F-A453-4EDF-914C-A58EA23EB016";

        /// <summary>
        /// Allows editing of owner
        /// </summary>
        public const string OwnerLookup = "9DD728E9-04F2-4124-8BEE-1FFAD297EC40";
        #endregion
        #region Personal Tab General Information Panel
        /// <summary>
        /// Allows editing of the restriction type 
        /// </summary>
        public const string RestrictionTypeRadioButton = "795ECDAC-0621-4460-A0AE-277225931588";

        /// <summary>
        /// Allows editing of the Restriction Fleet
        /// </summary>
        public const string RestrictionListFleetField = "23479E8F-705B-41BB-B8B7-2F91F66A7B41";

        /// <summary>
        /// Generic Save crew details id
        /// </summary>
        public const string SaveGeneralDetails = "AB0C8B2C-D77D-4EF5-9658-8DE828F41FB7";
        #endregion

        #region Crew Attachemnts Action Constants
        /// <summary>
        /// Add crew attachment
        /// </summary>
        public const string AddCrewAttachment = "840E1234-30B4-4286-A1F5-7772651DD664";

        /// <summary>
        /// Edit crew attachment
        /// </summary>
        public const string EditCrewAttachment = "0936582D-AD6F-4866-AA84-C0E741ED48DD";

        /// <summary>
        /// View crew attachment details
        /// </summary>
        public const string ViewCrewAttachment = "D215852F-5BE6-4F71-8C2C-F103C5029C3A";

        /// <summary>
        /// Delete crew attachment
        /// </summary>
        public const string DeleteCrewAttachment = "80A6A2B2-2F8C-4ECE-9814-D9B737907AD1";
        #endregion

        /// <summary>
        /// Show objectives in planning details sidepanel
        /// </summary>
        public const string ShowObjectives = "0AF3123C-DD33-4AE7-9EFB-97F2104FE0E2";

        #region Lineup Actions/Screen Actions
        //  For the lineup screen
        #region Tabs
        /// <summary>
        /// The summary tab
        /// </summary>
        public const string SummaryTab = "4810D2E3-3D01-427E-AD8E-76128BBB16FD";
        #region Personal Details Page
        /// <summary>
        /// The personal tab
        /// </summary>
        public const string PersonalTab = "633F8232-61E0-4B56-95EF-254BDC59BB7D";

        #region Availability Panel
        /// <summary>
        /// The availability inner sub tab
        /// </summary>
        public const string AvailabilitySubTab = "724706E7-95F5-4A3D-AB94-2C48B2FA284B";

        /// <summary>
        /// Allows crew to add new availability etcs
        /// </summary>
        public const string AddAvailability = "A63548F5-9DA6-4A35-A86F-D6A8FFA80053";

        /// <summary>
        /// Allows crew to edit availability 
        /// </summary>
        public const string EditAvailability = "7E6508D2-8958-4A3D-A058-E686F27184FE";
        #endregion

        #region Attributes Panel
        /// <summary>
        /// The attributes inner sub tab
        /// </summary>
        public const string AttributesSubTab = "EDC27193-7AC2-4D99-9D0E-8CBC3C3CDFF3";
        /// <summary>
        /// Allows crew to add new attribute 
        /// </summary>
        public const string AddAttribute = "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9";

        /// <summary>
        /// Allows crew to add edit attribute 
        /// </summary>
        public const string EditAttribute = "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D";

        /// <summary>
        /// Allows crew to add delete attribute 
        /// </summary>
        public const string DeleteAttribute = "2C076685-533C-4FF6-8F87-2FEDD1785717";
        #endregion

        #region Notes Panel
        /// <summary>  
        /// Allows crew to add new notes object
        /// </summary>
        public const string AddNotes = "4A8310A9-1900-426A-A60B-B439A813C2BC";

        /// <summary>
        /// Allows crew to edit new notes object
        /// </summary>
        public const string EditNotes = "595230E3-2353-4292-95E8-3EC44A47E0AB";

        /// <summary>
        /// Allows crew to delete notes object
        /// </summary>
        public const string DeleteNotes = "E1FEC614-91BE-48B5-8877-E369A009B951";
        #endregion

        #region Physical Panel
        /// <summary>
        /// The physical inner sub tab
        /// </summary>
        public const string PhysicalSubTab = "D4981CD3-1DEE-49BA-A504-02C885CADCF9";
        #endregion
        #region Cell Log Panel
        /// <summary>
        /// The crew cell log inner sub tab
        /// </summary>
        public const string CrewCellLogSubTab = "E23F213B-669D-4A54-B225-30E7D7E05BB5";
        #endregion
        #region Personal Details Panel
        /// <summary>
        /// The crew personal details local inner sub tab
        /// </summary>
        public const string PersonalDetailsLocalSubTab = "036BB61F-01F9-47A2-B7BB-0D369D94A125";

        #region Foreign Address

        /// <summary>
        /// Add foreign address action
        /// </summary>
        public const string AddForeignAddress = "58B43CD4-6631-4638-BF88-44CE5E918258";

        /// <summary>
        /// Edit foreign address action
        /// </summary>
        public const string EditForeignAddress = "4B3DE180-6129-46CA-B5EA-6804263D1277";

        /// <summary>
        /// Delete foreign address action
        /// </summary>
        public const string DeleteForeignAddress = "8D08B2F6-ADF4-4F38-AB4A-81B080075AB0";
        #endregion

        #region Foreign Details

        /// <summary>
        /// Add foreign details action
        /// </summary>
        public const string AddForeignDetails = "733393F6-AAF7-4D40-9A30-5BA206503138";

        /// <summary>
        /// Edit foreign details action
        /// </summary>
        public const string EditForeignDetails = "F26DD3BC-69BC-40A6-AB31-58B6BBCA6374";

        /// <summary>
        /// Delete foreign details action
        /// </summary>
        public const string DeleteForeignDetails = "29AAE92F-52F2-4C49-B7D8-C35B2CCE459E";
        #endregion
        #endregion
        #endregion
        #endregion

        #region Task Page

        /// <summary>
        /// The Tasks Tab
        /// </summary>
        public const string MobilisationTaskTab = "7EF5F8F4-2768-4123-8C20-CCB01A9A6A62";

        #endregion
        #endregion

        /// <summary>
        /// The Mobilisation tab
        /// </summary>
        public const string MobilisationTab = "F8016280-232D-40C3-80D7-06C050154AB8";

        /// <summary>
        /// The Mobilisation Checklist tab
        /// </summary>
        public const string MobilisationChecklistTab = "9A20E598-0407-45C7-B15C-F77957CE98DA";
        #region Document Page
        /// <summary>
        /// The document tab
        /// </summary>
        public const string DocumentTab = "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35";

        /// <summary>
        /// Attachments sub tab
        /// </summary>
        public const string AttachmentsSubTab = "E3BEF1A8-220D-45FE-9072-26CC2F4FA62D";

        /// <summary>
        /// Export attachment action
        /// </summary>
        public const string ExportAttachment = "0D335609-7C83-43A8-8D87-246CA8C07F28";
        #region Recruitment Attachment Panel
        /// <summary>
        /// Recruitment attachment sub panel
        /// </summary>
        public const string RecruitmentAttachmentSubTab = "C23D6BAF-8FC4-4750-9730-F83519D555A0";
        #region Test Panel

        /// <summary>
        /// Add ask test
        /// </summary>
        public const string AddAskTest = "FE59E612-9CD1-42B1-B006-CF4A76D08381";

        /// <summary>
        /// Add seagull test
        /// </summary>
        public const string AddSeagullTest = "CF4F0847-1F27-452D-B488-80FF04B2BFC7";

        /// <summary>
        /// Add predictive index test
        /// </summary>
        public const string AddPredictiveIndexTest = "B8457D27-9E41-4A56-8605-346D80F539E4";
        /// <summary>
        /// Edit test 
        /// </summary>
        public const string EditTest = "7A255E0A-9572-4D68-BE86-779F31B667F0";

        /// <summary>
        /// Delete test
        /// </summary>
        public const string DeleteTest = "8930B10D-86B4-483F-B683-05CBE720CFEC";
        #endregion
        #endregion
        #endregion

        #region Service Page
        /// <summary>
        /// Service Tab
        /// </summary>
        public const string ServiceTab = "BB4C1EC7-EB28-44E2-9B78-2314E792D66E";
        #region Service Attachment History Panel
        /// <summary>
        /// Open the Service Attachment History button
        /// </summary>
        public const string ShowServiceAttachmentHistory = "E4B9FE3A-C2A3-4F92-A6BE-838EA86FE3C9";

        #endregion

        #region Service Details Tab
        /// <summary>
        /// Enables users to exclude service from payroll service calculations if pressed
        /// </summary>
        public const string ExcludeIncludeServiceFromPayroll = "0D731E1E-1A1F-4F2F-B7A0-4B74D9B42907";
        #endregion

        #region Contracts Panel
        /// <summary>
        /// Service tab Contracts sub tab
        /// </summary>
        public const string ContractsSubTab = "82E783D2-6151-4B97-A206-1E3F40AA8627";
        #endregion

        #region NMT Integration
        /// <summary>
        /// Service Tab Travel sub tab
        /// </summary>
        public const string TravelSubTab = "1CC4AD2D-2682-4657-A65B-47F0961E8B64";
        /// <summary>
        /// Edit the travel of a service row
        /// </summary>
        public const string EditTravel = "73874FCF-412C-4658-9E08-2D56332A9A06";
        /// <summary>
        /// Delete travel from the selected contract
        /// </summary>
        public const string DeleteTravel = "B7909D5B-A169-4BB6-B56D-41FC3909AAA5";
        #endregion
        #endregion
        #region Debriefing Page
        /// <summary>
        /// Debriefing Tab
        /// </summary>
        public const string DebriefingTab = "98608CFB-7700-46DE-92FA-986A1BEBA0A2";

        /// <summary>
        /// Add debriefing action
        /// </summary>
        public const string AddDebriefing = "49A1178F-DD19-4E34-97B2-EC0087F1030D";

        /// <summary>
        /// Edit debriefing action
        /// </summary>
        public const string EditDebriefing = "6534793C-0368-4293-BC6A-770CAB27BF7F";

        /// <summary>
        /// View debriefing action
        /// </summary>
        public const string ViewDebriefing = "5CEE6EE1-FFFC-4932-8959-52C5CE2051EC";

        /// <summary>
        /// Delete debriefing action 
        /// </summary>
        public const string DeleteDebriefing = "DF1EB52D-4CBC-444B-9FF6-F94949F2F3BE";

        /// <summary>
        /// Add, view  and delete attachment
        /// </summary>
        public const string AttachmentDebriefing = "65F5BE99-0C45-4895-B87A-5CB2193FFB89";

        #endregion
        #region Assignment History
        /// <summary>
        /// The assignment history tab
        /// </summary>
        public const string AssignmentHistorySubTab = "6A97A1DF-A749-46ED-BE38-A66B903139FB";
        #endregion

        #region Appraisal Page
        /// <summary>
        /// Appraisal Tab
        /// </summary>
        public const string PerformanceTab = "FBCB84D7-843D-4027-A909-555C93A18368";
        #endregion

        #region Banking Page
        /// <summary>
        /// Banking Tab
        /// </summary>
        public const string BankingTab = "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F";
        #endregion

        #region Training Page

        /// <summary>
        /// Training Tab
        /// </summary>
        public const string TrainingTab = "9727C621-D3F9-4A94-BBF1-8CF7ACC45BAD";
        /// <summary>
        /// Training need tab 
        /// </summary>
        public const string TrainingNeedsSubTab = "49B1CA4B-C1E3-4081-A58E-15736697F65F";
        #endregion

        #region Medical 
        /// <summary>
        /// Medical tab
        /// </summary>
        public const string MedicalTab = "FD249B9A-737B-4CE0-9B8B-BB849A150B4D";
        #endregion

        #region Medical History Panel
        /// <summary>
        /// Medical history
        /// </summary>
        public const string MedicalHistorySubTab = "E229CB4F-8101-4B75-A9EC-6F02C4987E86";
        /// <summary>
        /// open medical history
        /// </summary>
        public const string ShowMedicalHistoryAttachments = "E575305D-1B26-42A1-90AB-0690E3837B7E";

        #endregion

        #region Employee Page
        /// <summary>
        /// Employee Tab
        /// </summary>
        public const string EmployeeTab = "FE3ED66A-3B50-403B-8CA8-B54B3F253707";
        #endregion

        #region Log Page
        /// <summary>
        /// Log Tab
        /// </summary>
        public const string LogTab = "3810081A-A9CA-4489-9A88-3B589C30D74E";
        #endregion
        #region Attributes Panel

        /// <summary>
        /// Link onboard record to an assignment
        /// </summary>
        public const string LinkAssignment = "23EEB6C1-454C-430E-BDA8-59E4B851A5DC";

        #region Address & Contacts Panel
        /// <summary>
        /// Edit address action
        /// </summary>
        public const string EditAddress = "0D5935FF-27EC-400E-9BB4-B0AED33918C8";

        /// <summary>
        /// Delete address action
        /// </summary>
        public const string DeleteAddress = "79B99D79-4729-44F0-9019-F6B08B8ED39B";

        /// <summary>
        /// Add contact action
        /// </summary>
        public const string AddContact = "D46306B8-E834-4F70-9C6A-182FA8AB53D1";

        /// <summary>
        /// Edit contact action
        /// </summary>
        public const string EditContact = "818DE374-BE76-4071-9188-98D2480D498F";

        /// <summary>
        /// Delete contact action
        /// </summary>
        public const string DeleteContact = "FBBD1F48-EE5A-46D5-95BC-DEF8CB1663C9";

        /// <summary>
        /// Add contact history item
        /// </summary>
        public const string AddContactHistory = "448D5483-F5B2-4E55-85C9-1373AFC2643C";

        /// <summary>
        /// Delete contact history item
        /// </summary>
        public const string DeleteContactHistory = "B5304A73-AA89-4BD7-B337-80B8DE664993";

        /// <summary>
        /// Add schedule for contact
        /// </summary>
        public const string AddScheduleContact = "95373731-0B52-4911-A1AC-845431FDA020";

        /// <summary>
        /// Remove Schedule contact
        /// </summary>
        public const string ClearScheduleContact = "33C98EE8-7278-465C-9B11-4D5C1C9EDBB6";
        #endregion
        #region Next Of Kin Panel
        /// <summary>
        /// Edit Next of kin info
        /// </summary>
        public const string EditNextOfKin = "F5D9305D-7905-4C60-B59C-630F6718199D";

        /// <summary>
        /// Delete Next of kin info
        /// </summary>
        public const string DeleteNextOfKin = "507158DC-9EC5-46A2-BC4F-EFEC7B7E11C1";
        #endregion
        #region Documents And Certificates Panel
        /// <summary>
        /// Edit documents and certs
        /// </summary>
        public const string EditDocumentsAndCertificates = "9E8DA2C6-A819-4CDA-B7B6-DE0580571823";

        /// <summary>
        /// Delete documents and certs
        /// </summary>
        public const string DeleteDocumentsAndCertificates = "46288B11-0BFC-43D4-8B6C-B41C0334FBF0";

        /// <summary>
        /// Archive documents and certs
        /// </summary>
        public const string ArchiveDocumentsAndCertificates = "819813CE-F544-4732-A5BE-F85C64CBEB5C";

        /// <summary>
        /// UnArchive documents and certs
        /// </summary>
        public const string UnArchiveDocumentsAndCertificates = "8EC9C339-B058-493E-A890-2DEC025318DE";
        #endregion
        #region Other Experience Panel
        /// <summary>
        /// Add previous experience
        /// </summary>
        public const string AddPreviousExperience = "9F3060DA-41A1-4874-A611-732D4DEC257D";

        /// <summary>
        /// Add on shore experience
        /// </summary>
        public const string AddOnShore = "9FFB1ADA-49DF-4F32-91EB-4334BFF802B8";
        #endregion

        /// <summary>
        /// Service History Edit 
        /// </summary>
        public const string EditServiceHistory = "22737DC5-278D-4D16-9495-25648FF87979";
        /// <summary>
        /// Service History Delete 
        /// </summary>
        public const string DeleteServiceHistory = "AC34BF99-C53B-42F8-8248-0112A9E91802";
        #region Training Need Panel
        /// <summary>
        /// Add training need button
        /// </summary>
        public const string AddTrainingNeeds = "01F72289-5DCD-496F-9F89-5E3B200D1194";


        /// <summary>
        /// Delete training need button
        /// </summary>
        public const string DeleteTrainingNeeds = "2C6E984C-0A6F-4AC8-BF01-F32A1064ACDE";
        #endregion
        #endregion
        #region Personal Details Tab ID and Sub Panel ID's
        /// <summary>
        /// Address and contact tab ID
        /// </summary>
        public const string AddressAndContactsSubTab = "0DE9B708-C26E-4EDF-8094-83983D4DF5E1";

        /// <summary>
        /// Next of kin tab ID
        /// </summary>
        public const string NextOfKinSubTab = "3E943F64-747E-4760-A097-6F6F8CA5B32C";
        /// <summary>
        /// Documents and certificates tab id
        /// </summary>
        public const string DocumentsAndCertificatesSubTab = "8F7A0AD7-3B2B-467B-8F20-3753C13AD671";
        /// <summary>
        /// Service History tab
        /// </summary>
        public const string ServiceHistorySubTab = "34D9C52D-79A1-41F2-8EDF-A0E581CEBFC5";
        /// <summary>
        /// Leave Ledger tab
        /// </summary>
        public const string LeaveLedgerSubTab = "F01CC922-503F-4A3B-90B7-20C0C67DC370";
        /// <summary>
        /// Add Leave Ledger
        /// </summary>
        public const string AddLeaveLedger = "B622045F-2A1B-444A-AABF-6BEB07EB8E66";
        /// <summary>
        /// View Leave Ledger
        /// </summary>
        public const string ViewLeaveLedger = "5EFB0AA8-BFC3-4E59-8A25-3C2A06517D09";
        /// <summary>
        /// Delete Leave Ledger
        /// </summary>
        public const string DeleteLeaveLedger = "916B748B-28C1-4DD5-9A9C-EA130965F1A7";
        #endregion
        #region Add Action ID
        /// <summary>
        /// Add Address action
        /// </summary>
        public const string AddAddress = "E0B10869-3E6D-4BA9-B9B4-AF28C14B9764";

        /// <summary>
        /// Add next of kin action
        /// </summary>
        public const string AddNextOfKin = "E90FADF1-C5E7-424F-A1B5-C8AB81417A25";

        /// <summary>
        /// Unassign Task
        /// </summary>
        public const string UnAssignTask = "45DCBB16-79B3-426A-AB82-810AD9BDDFB6";

        /// <summary>
        /// Add Documents and certificates
        /// </summary>
        public const string AddDocumentsAndCertificates = "5502037A-F6F5-401B-898B-FDF4E1E7D4BA";

        /// <summary>
        /// Add company experience
        /// </summary>
        public const string AddCompanyExperiences = "F92D76FC-810C-4891-A616-ADCEFE27F9EF";

        /// <summary>
        /// Assignment wrap up - Edit next assignment
        /// </summary>
        public const string EditNextAssignment = "19A2B2D6-0E49-4419-BC97-74CEA6272433";

        /// <summary>
        /// Edit additional task data
        /// </summary>
        public const string EditAdditionalTaskData = "41B15E39-9310-4FEB-AE86-C1F6C9AE846D";

        /// <summary>
        /// Add Task - Reliever not required
        /// </summary>
        public const string RelieverNotRequiredButton = "3F304CDB-8AD8-4679-8A8E-205697752019";

        /// <summary>
        /// Add Task in the Recruitment Screen
        /// </summary>
        public const string ExternalRecruitment = "562B6873-561F-4F38-BF36-603A43DB8502";

        /// <summary>
        /// Link attachments to onboard berth
        /// </summary>
        public const string MapDocumentsToBerth = "C7214CBB-3257-42B2-9693-93C7C6FF1FBE";

        /// <summary>
        /// View Address from slidepanel
        /// </summary>
        public const string ViewAddress = "C4654019-1284-43E1-98AA-049F233EBF4E";

        /// <summary>
        /// View Contact from slidepanel
        /// </summary>
        public const string ViewContact = "523CD987-B49B-492D-B9DB-5DA34B090A5D";

        /// <summary>
        /// View Next of Kin from slidepanel
        /// </summary>
        public const string ViewNextOfKin = "6C1E2B66-8072-48BD-B6AE-E0853A1719B0";

        /// <summary>
        /// View Notes from slidepanel
        /// </summary>
        public const string ViewNotes = "BEAEEDB9-0430-4996-954F-2827797087AA";
        /// <summary>
        /// View foreign address slidepanel
        /// </summary>
        public const string ViewForeignAddress = "11BCB283-A537-4F14-A529-52F707142F68";
        /// <summary>
        /// View foreign details slidepanel
        /// </summary>
        public const string ViewForeignDetails = "FA07F46E-F703-4824-89F6-644240F97B61";

        /// <summary>
        /// View documentAndCertificates from slidepanel
        /// </summary>
        public const string ViewDocumentsAndCertificates = "1AA42371-B527-41C4-ADFC-4F1C98BE99CD";

        /// <summary>
        /// View Marlin Scores from slidepanel
        /// </summary>
        public const string ViewMarlinsEnglish = "45E092D2-0F4A-4FA2-AF59-5F8B92D01387";

        /// <summary>
        /// View Recruitment - Assement Detail Sidepanel
        /// </summary>
        public const string ViewRecruitmentAssessment = "81528ECD-A244-4A22-8489-1542A7084CED";

        /// <summary>
        /// Add travel tab data
        /// </summary>
        public const string AddTravel = "0774040E-E216-476F-91D3-9388800DC0DC";

        /// <summary>
        /// Open Service History Operation side panel
        /// </summary>
        public const string ViewServiceHistory = "5641ADC0-4371-432D-A81E-1BB741E4A4A9";

        /// <summary>
        /// Open Previous Experience Operation side panel
        /// </summary>
        public const string ViewPreviousExperience = "03208F68-6F7A-4398-BAB6-85A548BDC1A5";

        /// <summary>
        /// Open Onshore Experience Operation side panel
        /// </summary>
        public const string ViewOnShore = "11821F56-A0CD-40ED-9877-B04632EB146D";

        /// <summary>
        /// Open next assignment events side panel
        /// </summary>
        public const string ViewEvents = "E80A0609-0F1C-4F6A-84AB-13DA19E4C3A6";

        /// <summary>
        /// View travel tab data
        /// </summary>
        public const string ViewTravel = "CA0E3B40-EC8E-4E82-B23C-8025D493E001";

        /// <summary>
        /// View Sidebar of Appraisal
        /// </summary>
        public const string ViewAppraisal = "8B4278DF-EF9C-4F19-9251-FCE09C5C9F01";

        /// <summary>
        /// View Sidebar of Formal Warning
        /// </summary>
        public const string ViewFormalWarnings = "8BCC5B92-998D-4D8E-B1BF-5CF5C0790738";

        /// <summary>
        /// View sidebar of allotments
        /// </summary>
        public const string ViewAllotments = "720D7D71-6E0F-4859-8D40-4933160EB926";

        /// <summary>
        /// View Sidebar of Training Needs
        /// </summary>
        public const string ViewTrainingNeedsSubTab = "0BE65597-1E3E-442D-8605-116AB997CB7E";

        /// <summary>
        /// View Sidebar of Medical History
        /// </summary>
        public const string ViewMedicalHistory = "1FB5E1C8-CAA7-428B-8796-67B9E76A1952";

        #endregion
        /// <summary>
        /// Assignment Wrap up- Tooltip for set previous assignment for payroll letter
        /// </summary>
        public const string SaveEmploymentDetails = "5390E49A-1603-4726-BB3E-2A8EBAD5EA03";

        #region Dispensation Panel
        /// <summary>
        /// dispensation tab ID
        /// </summary>
        public const string DispensationSubTab = "8DD3F0DE-6ABC-4B08-AC04-0F08D1A58CDB";
        /// <summary>
        /// add dispensation
        /// </summary>
        public const string AddDispensation = "69B148B1-95EB-4421-963A-9C2FF7BA37D1";
        /// <summary>
        /// edit dispensation
        /// </summary>
        public const string EditDispensation = "815CBAA3-FD0C-416E-B71B-D606CD4FBE5C";
        /// <summary>
        /// view dispensation
        /// </summary>
        public const string ViewDispensation = "9A9FE2C4-C62D-4EEC-BF20-412DC9AB44E7";
        /// <summary>
        /// delete dispensation
        /// </summary>
        public const string DeleteDispensation = "C63CFEF0-C15F-40B0-8FF9-C27AD1B45B62";
        /// <summary>
        /// View dispensation attachments
        /// </summary>
        public const string ShowDispensationAttachments = "15ECBAB2-8D9E-43C3-87A8-D9F858A68D9A";
        #endregion

        #region Crew Planning Card Assignment
        /// <summary>
        /// Reassign cell value in Crew Planning Vessel Cell card
        /// </summary>
        public const string ReassignSFC = "E8D94944-4BF7-4349-95BA-2C1A780C39D9";
        /// <summary>
        /// Reassign Mobilisation Cell value in Crew Planning Vessel Cell card
        /// </summary>
        public const string ReassignMobilisationCell = "936E654F-3625-4971-AE1D-6794117AE833";
        /// <summary>
        /// Reassign Planning Cell value in Crew Planning Vessel Cell card
        /// </summary>
        public const string ReassignPlanningCell = "64923F36-E62E-4ABE-B64F-6CDCCD02476A";

        /// <summary>
        /// Reassign Fleet Cell value in Crew Planning Vessel Cell card
        /// </summary>
        public const string ReassignFleetCell = "69FB2DF6-A384-451C-8334-9F34F430E435";
        #endregion

        #region Crew Incompatibility Panel
        /// <summary>
        /// crew incompatibility tab ID
        /// </summary>
        public const string CrewIncompatibilitySubTab = "685710D7-C585-4D10-8BA7-5F8A7BB5B2CB";
        /// <summary>
        /// add crew incompatibility
        /// </summary>
        public const string AddCrewIncompatibility = "547A46AC-865E-49F9-95E3-409EEC9F2C97";
        /// <summary>
        /// edit crew incompatibility
        /// </summary>
        public const string EditCrewIncompatibility = "E986A3BB-4B6F-4B12-8270-5A7B56BF4F3C";
        /// <summary>
        /// view crew incompatibility
        /// </summary>
        public const string ViewCrewIncompatibility = "CBFE503C-E31F-4E18-9DD9-347A9A0A08D1";
        /// <summary>
        /// delete crew incompatibility
        /// </summary>
        public const string DeleteCrewIncompatibility = "C8649FF8-1223-4F57-918E-4152D54124CB";

        #endregion

        /// <summary>
        /// Delete TBA Slots
        /// </summary>
        public const string DeleteTBASlots = "B5937749-462A-4118-96BE-3D03C57D75BA";

        /// <summary>
        /// Allow users to view and edit forward planning applicable checkbox
        /// </summary>
        public const string ForwardPlanningApplicable = "09FF3F67-1A61-4AA8-9892-1AADF9375656";

        /// <summary>
        /// Open Payslips
        /// </summary>
        public const string ShowPaySlipsAttachments = "8D39B1C7-0A20-48CB-B58A-A9572F839E7B";

        /// <summary>
        /// Allow users to view Crew List Tab
        /// </summary>
        public const string CrewListTab = "9D30B9D7-3FD4-4B06-ADD7-351878A57FB0";

        /// <summary>
        /// Allow users to view Planning View Tab
        /// </summary>
        public const string PlanningViewTab = "99A94953-F10B-4114-AD5A-7B128CB65706";
        /// <summary>
        /// Allow users view Configure Tab in the Compliance Menu
        /// </summary>

        public const string ConfigureTab = "31AC9CFE-D602-4D75-B635-D98EB344AB19";

        /// <summary>
        /// Allow users view Vessel State and Project Mapping Tab in the Compliance Menu
        /// </summary>

        public const string VesselStateProjectMappingTab = "97EF2131-1FFE-41EE-B619-F46D48FBC1CF";

        /// <summary>
        /// Allow users view Compliance Tab in the Compliance Menu
        /// </summary>

        public const string ComplianceTab = "983734D0-588E-40FC-AA0A-B2B6B9F7670C";

        /// <summary>
        /// Allow users view Payroll Config tab in the Compliance Menu
        /// </summary>

        public const string PayrollConfigTab = "0101346F-5015-4985-AEDD-36353E2EA120";
        /// <summary>
        /// Allow users view ComplianceSetup Tab in the Compliance Menu
        /// </summary>

        public const string ComplianceSetupTab = "1BB92219-6E52-460E-9628-E6867879DEA0";

        /// <summary>
        /// Allow users view Travel Tab in the Lineup 
        /// </summary>
        public const string TravelTab = "EFCFF546-BC63-43DA-853D-38D75573C4C4";

        #region CrewPlanning View menu for Job Description
        /// <summary>
        /// Recruitment Request 
        /// </summary>
        public const string RecruitmentRequest = "BDF58C90-8DC8-45CC-8EC4-ACCACCA24EE9";

        /// <summary>
        /// Crew Change
        /// </summary>
        public const string CrewChange = "EB3A02BE-A5B9-46A0-896C-E5A95B31E973";

        /// <summary>
        /// Experience Matrix
        /// </summary>
        public const string ExperienceMatrix = "202E1D83-11E5-4BB1-867B-7A20D98A80FE";

        /// <summary>
        /// Vessel Report
        /// </summary>
        public const string AppraisalReview = "F1227E36-300C-4494-9EC2-5952435B4891";
        #endregion

        #region CrewPlanning View menu for Report
        /// <summary>
        /// Crew Report-F11
        /// </summary>
        public const string F11Report = "244F12BE-76CD-449D-AA93-30E9AD2D581E";

        /// <summary>
        /// Crew Report-Crewlist
        /// </summary>
        public const string CrewListReport = "B7AC5D03-46FA-436E-85D8-89A3A1844477";

        /// <summary>
        /// Crew Report-PrimaryNOKReport
        /// </summary>
        public const string CrewListPrimaryNOKReport = "37D2E2A3-CE37-4F43-9FB1-2C79E81B52D3";

        /// <summary>
        /// Crew Report-Reliever Report
        /// </summary>
        public const string RelieverReport = "F5DC4164-9E66-4637-A69A-D70597C3ACD7";

        /// <summary>
        /// Crew Report-Vessel Details
        /// </summary>
        public const string VesselDetailsReport = "2ABDEE3B-4BDE-4653-B45B-01FBFA5A0C12";

        /// <summary>
        /// Crew Report-Crewlist with Relievers
        /// </summary>
        public const string CrewListWithRelievers = "723D33DC-A9BF-4756-B89B-2C88D0D96284";
        /// <summary>
        /// Crew Report-Check Compliance Report
        /// </summary>
        public const string CheckComplianceReport = "082CA951-400B-474D-A6E0-BDF544E8C01E";
        /// <summary>
        /// Connect Admin-Vessel Cell Details
        /// </summary>
        public const string VesselCellDetails = "67D3C871-3522-46A7-B882-1036C297E985";
        /// <summary>
        /// Connect Admin-Vessel Certificate
        /// </summary>
        public const string VesselHeaderCertificate = "E92CEC68-5C10-4D51-BD43-DC2A352A02A0";

        /// <summary>
        /// Position List Report
        /// </summary>
        public const string PositionList = "686CD12A-14B0-4ADA-817A-F4ABCB339489";
        #region Voyage Reporting Report
        /// <summary>
        /// Voyage Reporting
        /// </summary>
        public const string VoyageReporting = "D1D6CFD2-47DF-449C-A542-177292C2E8F9";
        #endregion
        #endregion

        #region CrewPlanning View menu for Crew list
        /// <summary>
        /// Crew Summary
        /// </summary>
        public const string CrewSummary = "79C24622-33B7-4BC5-8312-86BACA532DAA";
        #endregion

        #region CrewPlanning View menu for Reliever list
        /// <summary>
        /// Reliever Summary
        /// </summary>
        public const string RelieverSummary = "9803E9CB-22F1-4E5B-BAE9-741A42E712B7";
        /// <summary>
        /// Hide Previously onboard crew
        /// </summary>
        public const string PreviouslyOnboard = "25109941-5404-4550-85E3-D1BEB7E0F04F";
        #endregion

        #region CREWPLANNING for Connect admin
        /// <summary>
        /// CREWPLANNING - Planning Details Connect Admin
        /// </summary>
        public const string PlanningDetails = "8CA3385A-C957-4E02-876F-4AFD0415C191";
        /// <summary>
        /// Update Onboard Record Connect Admin
        /// </summary>
        public const string UpdateOnboardRecord = "0C5E2D8D-3E14-4396-969B-3C7B84D1FBD4";
        /// <summary>
        /// Add\Remove Crew Connect Admin
        /// </summary>
        public const string AddRemoveCrew = "3D78EEE3-267D-43BB-834B-CEB2FFD79926";
        #endregion

        #region Lineup Tab
        /// <summary>
        /// Create/Edit Lineup 
        /// </summary>
        public const string CreateEditLineup = "0B31B83D-4F5B-4415-8F3E-A428679E811E";

        /// <summary>
        /// Cancel lineup active/planned 
        /// </summary>
        public const string CancelLineup = "5C687B05-69FC-4484-98FC-DC69A3D9141D";

        #endregion

        #region Lineup Screen

        /// <summary>
        /// Update plan to join date
        /// </summary>
        public const string UpdatePlanToJoin = "1898A305-4515-40A0-A142-258AFBA239CC";

        /// <summary>
        /// Lineup Side Panel
        /// </summary>
        public const string LineupSidePanel = "6D6886B5-343A-4614-92E9-D570A60EC16A";

        /// <summary>
        /// Save Lineup
        /// </summary>
        public const string SaveLineup = "8D08A029-6454-4FA4-892B-BB64753AF17E";

        /// <summary>
        /// Cancel in lineup tab for active/historical/edit lineup
        /// </summary>
        public const string CancelButtonLineupTab = "C971C29B-BE6C-4A94-AE47-8B8466226047";

        #endregion

        #region Bunting/Budgeted Tab

        /// <summary>
        /// Add berth
        /// </summary>
        public const string AddBerth = "714FAC9F-A475-4C94-8485-1366ABE1656F";

        /// <summary>
        /// edit berth
        /// </summary>
        public const string EditBerth = "0455F966-8794-4D0D-B553-E2B3C41A8724";

        /// <summary>
        /// import/copy
        /// </summary>
        public const string ImportCopyBudgetedCrewList = "A4550E3D-4850-4CA7-9A00-C1559780016A";

        #endregion

        #region Configuration Tab

        /// <summary>
        /// Save configuration
        /// </summary>
        public const string SaveConfiguration = "EEBDA87D-6EE4-4774-B7B6-54A0289EEB42";

        /// <summary>
        /// Cancel configuration
        /// </summary>
        public const string CancelConfiguration = "4C81CF2C-1AFB-4978-9F27-20137723549B";
        #endregion

        #region Optimiser Tab

        /// <summary>
        /// Refresh optimiser
        /// </summary>
        public const string RefreshOptimiser = "2E2DA18F-B694-4257-BDDF-95FB5CA823C6";

        /// <summary>
        /// Save optimiser
        /// </summary>
        public const string SaveOptimiser = "2F1DBDE7-767A-4DD3-97FC-5123E2CEC711";

        /// <summary>
        /// Cancel optimiser
        /// </summary>
        public const string CancelOptimiser = "AD735291-7CE2-41DA-913A-9B959CA6CD9C";
        #endregion

        #region Compliance Setup Tab
        /// <summary>
        /// Save Compliance Setup
        /// </summary>
        public const string SaveComplianceSetup = "FAE3D6D8-0A69-46B6-BFDC-F51D38103F44";

        /// <summary>
        /// Cancel compliance setup
        /// </summary>
        public const string CancelComplianceSetup = "5A90C403-C4C1-434C-AC69-EEEFC32ED006";

        #endregion

        #region PlanningScreenNotes
        /// <summary>
        /// Edit option in notes screen
        /// </summary>
        public const string NotesEdit = "6B3363CD-5E82-47DC-B18B-ED1989F85BF7";
        /// <summary>
        /// Delete option in notes screen
        /// </summary>
        public const string NotesDelete = "AC6A9420-179A-47A3-AED8-C4BFC26D59EA";
        #endregion
        #region Planning Screen Slide Panel
        /// <summary>
        /// Plan From Working List
        /// </summary>
        public const string PlanFromWL = "3C83CBD5-6107-4302-9340-8DBF795AB334";

        /// <summary>
        /// Plan Crew Previously Onboard
        /// </summary>
        public const string PlanPreviouslyOnBoard = "BFB1D8A4-7446-43B1-BAB3-D7A7A6E1CCAB";

        /// <summary>
        /// Delete planning slot 
        /// </summary>
        public const string DeleteSlot = "17042592-4D8B-481B-9B82-1D11AEDF3BD2";
        #endregion
        #region Configure Logics page in crew planning screen
        /// <summary>
        /// Configure Logics
        /// </summary>
        public const string ConfigureLOC= "9EC00E4D-8F58-4008-B856-FE7F175EFD0B";

        #region Policy Assignment Panel
        /// <summary>
        /// Policy Assignment Panel
        /// </summary>
        public const string PolicyAssignmentSubTab = "A10ACE9E-5D0A-4832-A962-EB5153B0187E";
        /// <summary>
        /// Recalculate Core Certificate
        /// </summary>
        public const string CoreCertificateCheckSubTab = "8E4ED4B2-075E-4692-848D-CC577ACFE3CE";
        #endregion
        #region Policy Assignment panel
        /// <summary>
        /// Assign Policy
        /// </summary>
        public const string AssignPolicyButton = "F71AA77C-906B-43BF-8B06-7CDA9886A677";
        #endregion
        #endregion

        /// <summary>
        /// Is Existing Crew?
        /// </summary>
        public const string KnownRelieverRadioButton = "C3D8EA36-1DF8-401D-AE16-54246DE5A6C2";

        /// <summary>
        /// Is New Crew?
        /// </summary>
        public const string SuggestedRelieverRadioButton = "08788C76-DF79-4089-B871-D9FC97EB4BD4";

        #region Recruitment Panel
        /// <summary>
        /// Create the recruitment in recruitment tab button
        /// </summary>
        public const string CreateRecruitment = "1C9DD351-1695-46FA-8A96-6D651B3E27D0";

        /// <summary>
        /// Cancel the recruitment in recruitment tab button
        /// </summary>
        public const string CancelRecruitment = "BE11DE16-2B21-4277-B7BA-D52821FE31BF";
        #endregion

        #region Crew Compatibility Panel
        /// <summary>
        /// crew Compatibility tab ID
        /// </summary>
        public const string CrewCompatibilitySubTab = "02D0707F-BC66-4234-BBF3-ABF5375E78C1";
        /// <summary>
        /// add crew Compatibility
        /// </summary>
        public const string AddCrewCompatibility = "547A46AC-865E-49F9-95E3-409EEC9F2C97";
        /// <summary>
        /// edit crew Compatibility
        /// </summary>
        public const string EditCrewCompatibility = "E986A3BB-4B6F-4B12-8270-5A7B56BF4F3C";
        /// <summary>
        /// view crew Compatibility
        /// </summary>
        public const string ViewCrewCompatibility = "CBFE503C-E31F-4E18-9DD9-347A9A0A08D1";
        /// <summary>
        /// delete crew Compatibility
        /// </summary>
        public const string DeleteCrewCompatibility = "C8649FF8-1223-4F57-918E-4152D54124CB";

        #endregion

        #region Generic Appraisal Add Edit Delete buttons
        /// <summary>
        /// Add generic appraisal
        /// </summary>
        public const string AddGenericAppraisal = "C490E88A-5A6E-41F6-9465-66E7752A1903";
        /// <summary>
        /// Edit generic appraisal
        /// </summary>
        public const string EditGenericAppraisal = "7DA25CA7-ADAD-4616-9BF6-315256A1F521";
        /// <summary>
        /// Delete generic appraisal
        /// </summary>
        public const string DeleteGenericAppraisal = "1FE80DE6-0C30-45CF-AB60-57485B9AE322";
        /// <summary>
        /// Generic appraisal view
        /// </summary>
        public const string ViewGenericAppraisal = "A8A8312C-92E9-462F-B33D-DAD6C9772C64";
        #region Crew Restrict Action in Crew Search Screen
        /// <summary>
        /// Restrict option in right click context menu
        /// </summary>
        public const string ClientCrewSearchRestrict = "28E3CF3C-6017-4B0B-A0B8-7C825FE13115";
        #endregion
        #endregion
        #region Service Assign Wage Scale

        /// <summary>
        /// Assign wage scale from service history
        /// </summary>
        public const string ServiceHistoryAssignWageScale = "6A2B4D46-768D-4B86-8D85-35A7E21608CB";

        #endregion

        /// <summary>
        /// Allow users to view set As Inactive/Active button 
        /// </summary>
        public const string CancelInactiveContract = "7B31A1E7-A732-44A8-90EC-10867047A69F";

        /// <summary>
        /// Allow users to attach an edited image as a new attachment
        /// </summary>
        public const string AttachmentEditImage = "305E47F5-8F52-4296-98D7-1148D13523A7";

        /// <summary>
        /// Allow users to be able to view gantt view
        /// </summary>
        public const string GanttViewMultipleVessel = "CF53D987-53A7-477E-8B0D-444EC040E0E5";

        /// <summary>
        /// Allow users to add emergency contact
        /// </summary>
        public const string AddEmergencyContactForAgent = "4A3032D6-4D61-48FB-B773-74FD87B70D02";
        #region Lineup comments in lineup grid context menu

        /// <summary>
        /// Link position list
        /// </summary>
        public const string LinkPositionList = "FDA72F00-AE62-4ED5-9EB3-58B86997F891";
        /// <summary>
        /// Crew lineup free text area for attaching port call compliance docs to lineups
        /// </summary>
        public const string ItineraryComments = "8742F524-2376-40F0-A6B3-83161682FCEC";
        /// <summary>
        /// Crew lineup free text area for attaching port call compliance docs to lineups
        /// </summary>
        public const string LineupComments = "8790630D-94A8-4047-B58D-ECC041061749";
        #endregion
        /// <summary>
        /// Perform the following action
        /// </summary>
        public const string EditWage = "1C0DA09E-F7F1-440D-923C-2441E430AB45";
        /// <summary>
        /// Perform the following action
        /// </summary>
        public const string AssignWage = "7FD0CAB5-E9E0-46D8-92B3-339E9A0EC599";
        /// <summary>
        /// Perform the following action
        /// </summary>
        public const string SystemsRankGroups = "AD9525A0-18C4-4C46-8B54-6DE9E960B866";

        /// <summary>
        /// Perform the following action
        /// </summary>
        public const string MyRankGroups = "1CE8F5E5-32A9-401A-A4BD-4985E7D63281";
        /// <summary>
        /// Disable/Enable option of Edit Rank Action
        /// </summary>
        public const string EditRankBudgetedCrewList = "0D1ED5CC-1BD6-43A4-8A7C-E8BDAD0ADA3C";

        /// <summary>
        /// Travel event sub tab constant
        /// </summary>
        public const string TravelEventsTab = "B4846408-FD69-40C0-9C34-F74F266CE0D3";

        /// <summary>
        /// Delete Objective ID
        /// </summary>
        public const string AppraisalDeleteObjective = "23895186-74B3-47DB-B1E4-6E783BAC8C77";


        /// <summary>
        /// Override Bank Details Validations
        /// </summary>
        public const string OverrideBankAllotmentValidation = "40696902-A4F4-4E76-BCE7-214B06A456FC";

        /// <summary>
        /// Add Edit Onboard Appraisal
        /// </summary>
        public const string AddEditOnboardAppraisal = "9E526F08-75A7-48C5-B748-97F62B35CA17";

        #region Lock Allotment
        /// <summary>
        /// Lock Allotment
        /// </summary>
        public const string LockAllotment = "505bd693-f06c-41bc-b556-410c61379bfb";
        /// <summary>
        /// UnLock Allotment
        /// </summary>
        public const string UnLockAllotment = "2adb1730-0258-4d4f-a050-4ad860784c8a";
        #endregion

        /// <summary>
        /// SeagullLMS Tab containing summary of Seagull LMS
        /// </summary>
        public const string SeagullLMSSubTab = "85CDCD85-3554-4D67-9A2F-4BAC05ADD750";

        #region Restrict Planning Cell in Crew Search Screen
        /// <summary>
        /// Restrict option in right click context menu
        /// </summary>
        public const string CrewSearchPlanningCellRestrict = "7D6D0978-4B34-4ACD-868D-C1E1FC38CC2A";
        #endregion
        #region Crew Lineup tab 
        /// <summary>
        /// Crew lineup action enabler
        /// </summary>
        public const string CrewLineupAddAttachment = "CA33E73B-DB6F-46C3-9184-3FA83387BEB3";
        #endregion
        #region Crew Planning Constants
        /// <summary>
        /// Edit Planning Attributes of locked/UR crew
        /// </summary>
        public const string EditPlanningAttributesofLockedURCrew = "8FF31B3C-65C9-4F23-BDB2-680C41CEC933";
        /// <summary>
        /// Transfer/promote crew 
        /// </summary>
        public const string TransferOrPromoteCrew = "F6BFB77C-1CE0-4AAA-86D7-E6C546C5AA49";
        /// <summary>
        /// Crew pergormance sub Activity name
        /// </summary>
        public const string CrewPerformanceBriefingTab = "EDA4E0E0-AF5D-42FF-A96C-1068FC980C9C";
        /// <summary>
        /// Crew pergormance sub Activity name
        /// </summary>
        public const string CrewPerformanceObjectivesTab = "28DD33B1-D10A-4048-8D7F-E46CE347BFCB";
        /// <summary>
        /// Crew pergormance Add/Edit Action name
        /// </summary>
        public const string AddEditOnshoreBriefingDetails = "F013F64F-2658-4106-8F14-B416874E67FA";
        /// <summary>
        /// Crew pergormance Add/Edit Action name
        /// </summary>
        public const string AddEditCrewOfficeObjectivesDetails = "9A5A7409-F45B-4CF5-8132-F979C8D62582";
        #endregion
        #region Roster
        /// <summary>
        ///  Show All in Planning Cell Dropdown
        /// </summary>
        public const string ShowAllPlanningCell = "29303A3C-1755-4EED-964C-B1EC7AFA07A6";
        #endregion
        #region Crew Interview Details sub tab in Interview Tab
        /// <summary>
        ///  Crew Interview Details sub tab in Interview Tab
        /// </summary>
        public const string CrewInterviewDetailsTab = "B42FE891-154B-4CF8-A1A8-3B7FEA116FF8";

        /// <summary>
        ///  Delete button for Interview Panel
        /// </summary>
        public const string DeleteCrewInterviewDetails = "C6842E4F-1987-4F0B-909A-7A20E65F0469";

        /// <summary>
        /// View button for Interview Panel
        /// </summary>
        public const string ViewCrewInterviewDetails = "038935E4-891A-4742-A286-248E50C2042E";

        /// <summary>
        /// Edit button for Interview Panel
        /// </summary>
        public const string EditCrewInterviewDetails = "DD400BF9-39E1-44CE-93AE-DAB74EC918AE";

        /// <summary>
        /// Add button for Interview Panel
        /// </summary>
        public const string AddCrewInterviewDetails = "C8A6CC5E-B634-4C90-8D29-84CAB2735580";
        #endregion
        #region
        /// <summary>
        ///  Contract Templates in Seafarer Template Screen
        /// </summary>
        public const string ContractTemplatesTab = "FAABF261-5DE2-4227-B2D4-53EB333D7EEB";

        /// <summary>
        /// Crew Notification tab in Personal Tab
        /// </summary>
        public const string CrewNotificationSubTab = "BF5BFA0C-96F7-4141-99C6-BC956ACE39C8";

        /// <summary>
        /// Add notification button
        /// </summary>
        public const string AddCrewNotification = "D0AC6523-569F-4C34-B5E9-49314CBE73B1";
        #endregion

        /// <summary>
        /// Create TORVALIX
        /// </summary>
        public const string CreateTORVALIX = "9980B5AF-98AB-481B-8C68-2E9073DB8BC5";

        #region DPLA Constants
        /// <summary>
        /// Exclude Ranks
        /// </summary>
        public const string ExcludeRanksComplianceSetup = "598B6C6E-E9B0-4CF9-8BFA-CC5BDD56D029";
        #endregion

        #region DPLA Constants
        /// <summary>
        /// Vessel OM Requirement Maping
        /// </summary>
        public const string VesselOMRequirementMapping = "CFA3537E-5F6C-436C-8F7B-5BA98DB1A903";
        #endregion
        /// <summary>
        /// TORVALIX Submit for Approval Action
        /// </summary>
        public const string TorvalixSubmitForApproval = "99EE10C0-A3EC-4022-82D6-298865A003D3";

        #region Fly2c
        /// <summary>
        /// Fly2cBookTickets
        /// </summary>
        public const string Fly2cBookTickets = "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9";

        /// <summary>
        /// Fly2cCancelBookTickets
        /// </summary>
        public const string Fly2cCancelBookTickets = "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA";
        #endregion
        #region MAC Ledger
        /// <summary>
        /// Crew Medical Hazocc Record
        /// </summary>
        public const string CrewMedicalHazoccRecords = "4ED621A4-A336-4226-B4D1-36902C7BEA69";
        #endregion


        /// <summary>
        /// Linked Services Action View
        /// </summary>
        public const string LinkedServiceDetails = "8C247BE2-EC57-40EB-8DB1-4C02858FE0FE";

        #region Payment Card
        /// <summary>
        /// Payment Card Tab View
        /// </summary>
        public const string CrewPaymentCardDetailsTabView = "2B94A57D-3925-4D86-83A7-F88A6CC2A7E5";
        /// <summary>
        /// Add Payment Card Details
        /// </summary>
        public const string AddCrewPaymentCardDetails = "A1ADDF12-F4FB-4CD5-AA31-091D19B779E9";
        /// <summary>
        /// Edit Payment Card Details
        /// </summary>
        public const string EditCrewPaymentCardDetails = "47C52D7E-4AB0-437A-A172-76B3560D4119";
        /// <summary>
        /// Delete Payment Card Details
        /// </summary>
        public const string DeleteCrewPaymentCardDetails = "ED5E30E7-685B-4AB4-86E2-45D8B96276AA";
        #endregion
        #region Medical
        /// <summary>
        /// Medical History Details View
        /// </summary>
        public const string MedicalHistoryDetailsView = "5F459976-1E95-46B5-B8B7-95F5EE1E759F";
        #endregion

        #region Benefits
        /// <summary>
        /// Benefit Details view
        /// </summary>
        public const string BenefitsDetailsView = "BD109CB6-5825-468F-8538-0DDFA86ABFA9";
        #endregion

        #region Upload/Download Crew Control doc
        /// <summary>
        /// Upload crew contract
        /// </summary>
        public const string UploadCrewControntract = "8C4FBF76-B662-4520-B032-5AD04D77A61A";
        /// <summary>
        /// Download crew contract
        /// </summary>
        public const string DownloadCrewControntract = "FB718A1B-7E7B-463F-86A4-10E1264F03F0";
        #endregion

        #region Compliance Tab
        /// <summary>
        /// Can access the Compliance dropdown menu
        /// </summary>
        public const string LineupAllVesselScreen = "0AB4BE15-2228-4046-A2FF-CDB9DD6A27AD";
        #endregion
        #region Crew Contract Section

        /// <summary>
        /// Show only active contracts toggle button view on contract tab
        /// </summary>
        public const string ShowOnlyActiveContracts = "596E255D-17B0-4CC2-BD25-8508C6A3C7EA";
        /// <summary>
        /// Mark service as active or inactive
        /// </summary>
        public const string MarkServiceActiveInactive = "C79A3690-C00E-440D-BC8A-1127F9329C94";

        #endregion
        #region Crew Dispensation Approvals

        /// <summary>
        /// Sub Action to approve dispensation
        /// </summary>
        public const string ApproveRejectCrewDispensation = "4DFC5BB3-0893-4846-86DB-EE28417D4A16";

        /// <summary>
        /// Dispensation view in Crew
        /// </summary>
        public const string ApproveDispensationView = "0978ADA0-42FC-4731-B29C-83302B51E615";
        /// <summary>
        /// Fetch Dispensation for other user who has fleet in shared Cell assignments
        /// </summary>
        public const string FetchDispensationsForOtherUsers = "6E9D60AA-0F48-4910-9CB7-49B1E0DD0DE7";
        #endregion

        #region Mobilisation specific printing
        /// <summary>
        /// Mobilisation
        /// </summary>
        public const string PrintMobChecklistReport = "6D3BF939-6002-466A-AE87-00350517A825";
        #endregion

        /// <summary>
        /// Re-open a signed off active checklist
        /// </summary>
        public const string ReopenMobilisationChecklist = "2B98F966-FC47-432C-8571-94BDB637492F";

        /// <summary>
        /// Sign off active checklist
        /// </summary>
        public const string SignOffMobilisationChecklist = "10110CA2-0327-4441-B2C6-A52940A07B5D";
        #region Crew Contact
        /// <summary>
        /// Crew contact tab view 
        /// </summary>
        public const string ContactsTab = "5C07DD79-B576-4BE8-A051-99D513C79C7D";
        #endregion

        #region Centralized Request (Implementation in Mobilisation)
        /// <summary>
        /// Add or edit Centralised Request
        /// </summary>
        public const string AddOrEditCentralisedRequest = "AD620738-4393-4B5D-AE11-8A160A1942B6";

        /// <summary>
        /// Delete Centralised Request
        /// </summary>
        public const string DeleteCentralisedRequest = "3416381C-BDBA-46FF-81B5-3636BA680D7E";

        /// <summary>
        /// View Centralised Request Tab
        /// </summary>
        public const string CentralisedRequestTab = "A10007A4-903C-4218-8A5C-D1CC25168D48";
        #endregion
        #region Actions in Mobilisation Child Windows

        /// <summary>
        /// View checklist logs
        /// </summary>
        public const string ViewChecklistLogs = "11688B19-A254-4415-8E6F-DA5B51D6A621";

        /// <summary>
        /// Reject Active Checklist
        /// </summary>
        public const string RejectActiveChecklist = "B990C921-7F83-4739-87CB-79036B6C50AF";


        /// <summary>
        /// Signoff Active Checklist
        /// </summary>
        public const string SignoffActiveChecklist = "2E3FE2BA-1C5D-4C10-A97E-D26422DF02F8";

        /// <summary>
        /// Complete Active Checklist
        /// </summary>
        public const string CompleteActiveChecklist = "3E3CECFA-1E35-4CB4-81D8-C5D160C11526";
        /// <summary>
        /// Save Active Checklist
        /// </summary>
        public const string SaveActiveChecklist = "0767D06B-A135-4BED-86DF-6B3F559E9920";


        /// <summary>
        /// Create port call location
        /// </summary>
        public const string CreatePortCallLocation = "291DB740-21C8-46A7-8F1C-309157F7A2EB";

        /// <summary>
        /// Cel Management portal cell assignment
        /// </summary>
        public const string CMPCellAssignment = "A31903B0-7870-4FA3-9014-79EBD84AD3BE";

        /// <summary>
        /// CTM/PPCM Access
        /// </summary>
        public const string CrewPlanningStatusDispute = "A31903B0-7870-4FA3-9014-79EBD84AD3BE";
        /// <summary>
        /// Allow users to navigate in the crewsearch grid based on working list
        /// </summary>
        public const string CrewSearchWorkingListNavigation = "92BBBE6F-C607-47C9-A2A9-78C583EAEA57";
        #endregion

        #region Cadet Tracking , Cadet Re-planning menu and FLR Reconfirmed

        /// <summary>
        /// Restrict add and edit access in crew promotion
        /// </summary>
        public const string AddOrEditCrewPromotion = "84D7B889-5A5B-4D8D-9F67-663887F7AE44";

        /// <summary>
        /// Add promotion memo action 
        /// </summary>
        public const string AddCrewPromotionMemo = "A36F9632-5D01-44DD-8542-DFC942057114";

        /// <summary>
        /// Add cadet tracking memo action 
        /// </summary>
        public const string AddCadetTrackingMemo = "9C083DC6-2F2D-496E-A538-4111FEAE596B";

        /// <summary>
        /// Add open water log action 
        /// </summary>
        public const string AddOWLMemo = "25970F15-6E99-4B58-80E8-DF226F337671";

        /// <summary>
        /// Crew promotion 
        /// </summary>
        public const string CrewPromotionSubTab = "A031174B-F281-465A-B1F3-2B1D52171552";

        /// <summary>
        /// Exclude crew promotion
        /// </summary>
        public const string ExcludeCrewPromotion = "E8C165CA-A30A-45DC-B4B7-ED0565E44D27";

        /// <summary>
        /// Include crew promotion
        /// </summary>
        public const string IncludeCrewPromotion = "57365E41-257D-4CD7-8CF3-6F9B7F83B0C7";

        /// <summary>
        /// Cancel crew promotion
        /// </summary>
        public const string CancelCrewPromotion = "125ABDD8-C9EE-4480-9E5A-603BEA5539B2";
        #endregion
        #region Crew Lineup SidePanel 
        /// <summary>
        /// Crew Lineup Add Memo
        /// </summary>
        public const string AddCrewLineupMemo = "3368AACD-7942-477D-98BA-802C96633345";
        #endregion

        #region Crew LineUp Tab 
        /// <summary>
        /// Crew LineUp Create Log
        /// </summary>
        public const string AddCrewLineUpLog = "318F8C18-3A2E-4491-9CF2-509514E807E2";
        #endregion

        #region Crew Allotment Lock
        /// <summary>
        ///  Approve Crew Allotment
        /// </summary>
        public const string ApproveCrewAllotment = "F1C15C05-3E71-4C2A-8434-085D9CCC1431";
        /// <summary>
        ///  Reject Crew Allotment
        /// </summary>
        public const string RejectCrewAllotment = "6E89B5D7-8126-4166-A6FC-8CD7A8DCEC22";
        /// <summary>
        ///  Confirm Payment Amount
        /// </summary>
        public const string ConfirmPaymentAmount = "981EF10E-E845-472D-BACD-36F75B78BCA8";
        #endregion

        #region Travel Sidepanel
        /// <summary>
        ///  Accept Travel Details
        /// </summary>
        public const string AcceptTravelDetails = "667D70CC-959C-460F-8D4F-1DA3A53C5D7C";
        #endregion
        #region Recruitment Screen Actions

        /// <summary>
        ///  Assign user as recruiter
        /// </summary>
        public const string AssignUserAsRecruiter = "1C61A511-31FB-4DB4-AC35-0F0B8BB6308C";

        /// <summary>
        ///  Reassign crew recruitment
        /// </summary>
        public const string ReassignCrewRecruitment = "630D7C96-6EF0-4CC7-89B8-3015A99E629C";

        /// <summary>
        ///  Delete crew recruitment
        /// </summary>
        public const string DeleteRecruitmentTrackingCrew = "B83858C1-05DC-45AD-930A-03E1362C9A2F";

        /// <summary>
        ///  Edit crew recruitment tracking
        /// </summary>
        public const string EditRecruitmentTrackingCrew = "9F0A28A4-2149-44DD-A655-9DEA0A87E3D1";

        /// <summary>
        ///  Add memo in recruitment tracking
        /// </summary>
        public const string AddMemoRecruitmentTracking = "3116AA1B-54F2-4CB4-9808-1F8C3AF0EC81";

        /// <summary>
        ///  Link to RR in recruitment tracking
        /// </summary>
        public const string LinkToRrRecruitmentTracing = "1AD4D976-EA80-4AC3-8BC1-73C005207FC8";

        /// <summary>
        ///  Add recruitment tracking
        /// </summary>
        public const string AddRecruitmentTrackingCrew = "8E7B9E00-5140-4E99-BDB4-9D0126F4B710";

        /// <summary>
        ///  Add memo in Centralised request tracking
        /// </summary>
        public const string AddMemoCentralisedRequest = "E653F006-C925-4092-9F3C-64DF9F18EB59";
        #endregion

        /// <summary>
        /// Allow Upload/Download CBA in Fleet Structure
        /// </summary>
        public const string CBAUpload = "6EAADB87-7654-4444-BF11-A5B2413E7DD4";
        /// <summary>
        /// Rights identifier for downloading a CBA in Fleet Structure. The summary above CBAUpload
        /// describes both upload and download, so this constant is the separate download half, and
        /// a role can hold one without the other. Like every identifier here it is a const string,
        /// so its value is copied into each assembly that uses it at compile time. If the value
        /// changes, every assembly that references it must be rebuilt, or those assemblies will
        /// keep checking the old identifier.
        /// </summary>
        public const string CBADownload = "7194BFED-0E5B-4148-8B6D-2215CB964E08";

        /// <summary>
        /// Remove from Pool Status
        /// </summary>
        public const string RemoveFromPool = "7498253E-074E-461C-AA4F-BDB16D1E9AD4";

        #region Need to be reviewed
        /// <summary>
        /// NTBR Add
        /// </summary>
        public const string NTBRAdd = "27052E60-E4FD-434E-B919-44EF9598139A";

        /// <summary>
        /// NTBR Delete
        /// </summary>
        public const string NTBRDelete = "AC810816-97E9-4B53-A856-C27AFB16C789";

        /// <summary>
        /// NTBR Edit
        /// </summary>
        public const string NTBREdit = "ADF283C2-7D12-47B1-A2F9-DB0E0A157200";

        /// <summary>
        /// NTBR Make Decision
        /// </summary>
        public const string NTBRMakeDecision = "89BD6C6E-DDDF-4B3C-AAC6-F60304581664";

        /// <summary>
        /// NTBR Show Attachment
        /// </summary>
        public const string NTBRShowAttachment = "D7BF40FF-3D72-4B5F-B782-0BB853278729";

        /// <summary>
        /// NTBR view
        /// </summary>
        public const string NTBRView = "B8C89472-D3EF-4B8C-A357-81430104CC3E";

        /// <summary>
        /// NTBR Tab
        /// </summary>
        public const string NTBRSubTab = "3339EEC8-C72E-49A5-9D2B-E6A110F0B93E";

        /// <summary>
        /// NTBR Pending
        /// </summary>
        public const string NTBRPending = "09FCEE22-1371-45D8-B2A0-163794062BE2";

        /// <summary>
        /// NTBR and overtune
        /// </summary>
        public const string NTBRAndOverTune = "0EB7A9AD-4537-4A80-B21F-CC3A3A96A96A";

        #endregion
        #region Recruitment Tabs in Planning Cell
        /// <summary>
        /// The recruitment tab in Cell Management Portal
        /// </summary>
        public const string RecruitmentTab = "B84D9BD9-355D-46DC-B428-3C04D16935B2";

        /// <summary>
        /// The recruitment Tracking tab in Cell Management Portal
        /// </summary>
        public const string RecruitmentTrackingTab = "72424814-F476-4584-A953-19551834C224";
        /// <summary>
        /// Revert Recruitment Tracking Status
        /// </summary>
        public const string RevertRecruitmentTrackingStatus = "142E0E1B-FB13-4FF7-A97D-D30407BC0139";
        /// <summary>
        /// Add and Edit Recruiter Cell
        /// </summary>
        public const string AddEditRecruiterCell = "E0232840-69B6-451D-B970-CCA06FC4335F";
        #endregion

        #region  Validate/Approve/Reject Crew Training Booking Action
        /// <summary>
        /// Validate Training Need
        /// </summary>
        public const string ValidateTrainingNeed = "CBBDDFE3-9136-44F7-92B4-F092C139BC5D";
        /// <summary>
        /// Approve/Reject Training Need
        /// </summary>
        public const string ApproveRejectTrainingNeed = "8342BCF9-D163-4027-8814-1EAE93EAFCE1";
        #endregion
        #region UnArchive Crew Document Action
        /// <summary>
        /// UnArchive Crew Document Action
        /// </summary>
        public const string UnarchiveCrewDocument = "EB5B7197-8783-4657-A439-C9FC04832A12";
        #endregion

        /// <summary>
        /// Perform the following action
        /// </summary>
        public const string PrintLineupCrewStandardDetails = "73F54C01-D0A5-4357-9DE0-0187E6475853";
        #region Mobilisation Reassign in contextMenu
        /// <summary>
        /// Reassign option in right click context menu in mobilisation grid.
        /// </summary>
        public const string ReassignChecklist = "14575875-10D1-45B0-9B9D-35AD13C00C47";
        #endregion
        #region Generic Suggested reliver id

        /// <summary>
        /// Generic Suggested reliver id
        /// </summary>
        public const string SuggestedReliever = "5D402283-A9FA-4F90-8A06-6825A9FD71A7";

        #endregion

        /// <summary>
        /// Fetch grid information view
        /// </summary>
        public const string FetchAllRecruitmentTrackingStatus = "F1A0DFA9-FE99-4AE4-AC5A-0C5968448F8F";
        #region V Loyalty Programme - Benefits
        /// <summary>
        /// V Loyalty Programme Group Box
        /// </summary>
        public const string VLoyaltyGroupBox = "E2E0A0B1-18A2-40A0-BA1C-E96910DB0934";

        /// <summary>
        /// Add/Edit Benefits 
        /// </summary>
        public const string AddEditBenefits = "6C1EFA42-04D2-42EC-9E9E-87AE24CFA2F3";


        /// <summary>
        /// View Benefits 
        /// </summary>
        public const string ViewBenefits = "18E27A7F-7617-4769-B834-59FA48146C3C";

        /// <summary>
        /// Delete Benefits 
        /// </summary>
        public const string DeleteBenefits = "283376A5-B4E4-4AA9-B6B5-ED8DFCB0B051";

        /// <summary>
        /// Show Benefits Attachments
        /// </summary>
        public const string ShowBenefitsAttachments = "711BA335-4A5A-41D0-9AD6-18FEAE9E5B6B";
        /// <summary>
        /// Benefits Tab
        /// </summary>
        public const string BenefitsTab = "79EEFBCB-329A-47CA-9269-2F5B27E79B6D";
        /// <summary>
        /// Show the budgeted wages against each rank in cell management
        /// </summary>
        public const string ShowBudgetedWages = "16252767-465B-4402-8808-7DB94AEC2A5C";

        #endregion
        #region Cadet Studies Tab
        /// <summary>
        /// To navigate the cadet to cadet tracking page
        /// </summary>
        public const string NavigateToCadetTracking = "79F4CAD6-43A9-4C96-8DCE-8CF8296E859C";
        #endregion

        #region Operational working and long stand working lists
        /// <summary>
        /// Add crew to a users working list
        /// </summary>
        public const string AddToOperationalWorkingList = "407FB7B3-D3BD-4E86-9D89-6F48612DF5E7";
        /// <summary>
        /// Remove crew from a users working list
        /// </summary>
        public const string RemoveCrewFromOperationalWorkingList = "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582";
        /// <summary>
        /// Click on the navigation arrow in a crew working list
        /// </summary>
        public const string NavigateToCrewOperationalWorkingList = "9785C4F9-A37D-45E2-A706-9FFA5A9A6705";
        #endregion
        /// <summary>
        /// Allow users to view the Crew Document Screen
        /// </summary>
        public const string CrewDocumentSearchTab = "985D87C3-AAEA-4654-9CDC-454A69495FCB";

        /// <summary>
        /// Allow users to mark a lineup as active
        /// </summary>
        public const string MarkLineupAsActive = "B380CEF1-3E3E-4F45-902F-14EBC57EA3B2";

        /// <summary>
        /// Allow users to mark a lineup as Historical
        /// </summary>
        public const string MarkLineupAsHistorical = "C8654B41-F669-4AA1-81C7-5D7E6D75D2B3";

        /// <summary>
        /// Allow users to view logs against appraisal 
        /// </summary>
        public const string ViewAppraisalLogs = "760490AE-442A-4D8D-A6D4-290E696B424C";

        /// <summary>
        /// This action allows users to edit fields that are controllable by master planner 
        /// e.g. off duty, relieve immediately, preferred periods
        /// </summary>
        public const string HasMasterPlannerControlAccess = "C2AD03AA-B12F-49FD-B351-2B2900EA7073";

        /// <summary>
        /// This action allows users to Add a Travel Request along with Contract
        /// </summary>
        public const string AddTravelRequest = "ECD059FB-4E4A-4243-914A-33FDB6BFB040";


        /// <summary>
        /// Allow users to view Restricted Berths and Crews in Mobilisation Side Panel
        /// </summary>
        public const string ViewMobCellRestrictedBerthsAndCrews = "511C4A3D-00B2-4FCA-87CF-7B90AD6C2DB5";


        /// <summary>
        /// Allow users to edit the restricted crew in vessel UR berth
        /// </summary>
        public const string EditRestrictedCrew = "5033C1A1-3E10-415C-AC29-7F90F911854B";

        /// <summary>
        /// Generate the IMO report
        /// </summary>
        public const string GenerateIMOCrewListReport = "64766010-64A6-4FA7-9B77-CAC692CEF824";


        /// <summary>
        /// Generate the crew list with documents report
        /// </summary>
        public const string CrewListWithDocumentsReport = "AA013477-B1AA-4F0A-9548-8C91FDEB80AD";

        #region crew training booking
        /// <summary>
        /// Training Booking Tab 
        /// </summary>
        public const string TrainingBookingSubTab = "1D0C7C30-3BAB-4C2F-BF52-BB7DF70F5254";
        /// <summary>
        /// Edit Training Booking
        /// </summary>
        public const string EditTrainingBooking = "DFD8959F-18FB-4845-854C-7A90FE5CBCF0";

        /// <summary>
        /// Add Training Booking
        /// </summary>
        public const string AddTrainingBooking = "9CFE7D54-7376-4157-9773-283B9044262D";

        /// <summary>
        /// Delete Training Booking
        /// </summary>
        public const string DeleteTrainingBooking = "D9E2457B-496F-415A-99EF-2D8D98630DD1";

        /// <summary>
        /// Accept/Reject Crew Training Booking
        /// </summary>
        public const string AcceptTrainingBooking = "FFD3482E-8497-4061-A4AE-2F6622067C4D";

        /// <summary>
        /// View Crew Training Booking
        /// </summary>
        public const string ViewTrainingBooking = "60644F42-F772-4245-BD41-E80162EE2288";
        #endregion

        /// <summary>
        /// For handling the lock/release leave functionality
        /// </summary>
        public const string LeaveLockControl = "FBE21EFA-B5B1-4650-A3E5-CF44FC1ED8C1";

        /// <summary>
        /// Allow users to edit mobilistaion profile checklist, planning attribute and crew contract end date while crew change serivce active
        /// </summary>
        public const string AllowAccessToSkipPreJoiningChecksForCrewChange = "08747377-D204-421D-AF16-F87F1922E00E";
        /// <summary>
        /// Allow users to configure existing back to back contracts in contact tab 
        /// </summary>
        public const string EditBackToBackConfiguration = "0C3D9728-A083-457D-84C0-63A7D7889BCD";
        #region Collab Center - Partner
        /// <summary>
        /// Allow users to link/un link positoin list with crew change
        /// </summary>
        public const string LinkCrewContract = "E4959CA1-AFAA-43BA-9D53-FA7EDE74C7B5";
        #endregion

        #region Contract LOC
        /// <summary>
        /// Add and edit Contract LOC 
        /// </summary>
        public const string AddEditContractLOC = "ED48F0F8-FAEF-4ED1-A59F-388BC950E8DF";
        #endregion

        #region Contract Leave Period
        /// <summary>
        /// Add and edit Contract Leave Period from Assign Wage Scale
        /// </summary>
        public const string AddEditContractLeavePeriod = "28EEA8A0-8ABC-4BA5-AC04-C0F18914788C";
        #endregion

        /// <summary>
        /// Allows users to view read only visnode plan in active lineup if contract expiry date changes
        /// </summary>
        public const string BioDataRestrictedCrewPlanCMPAccess = "D8F305EA-3586-44DF-AAF3-90050DF6C1F3";
        /// <summary>
        /// Allows users to view seafarer mobile account detail in contact tab 
        /// </summary>
        public const string ManageSeafarerMobileAccount = "038A1937-1D11-4FB4-A789-D0F06E458102";
        /// <summary>
        /// Allow users to view the VMS22 onboard appraisal aggregated view in crew planning screen
        /// </summary>
        public const string ViewCrewOnboardAppraisalVMS30 = "FF1E8E1B-D08B-4A2F-9A52-44011706C0C0";

        /// <summary>
        /// Document Template Maintainer
        /// </summary>
        public const string DocumentTemplateMaintainer = "9D18F349-AB2E-450B-AF0B-552C79DAFC14";

        /// <summary>
        /// Document Template System Checkbox
        /// </summary>
        public const string DocumentTemplateSystemCheckbox = "FCF768D0-0D2A-4D99-A3B9-A07F625348FB";
    }
}
