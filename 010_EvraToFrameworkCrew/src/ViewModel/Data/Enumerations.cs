/*
 * Declares the fixed value sets of the crew view-model layer as enumerations nested in one static
 * class, covering validated fields, roles, menu actions, status codes, report choices, date parts
 * and search options. Each member carries an EnumValueData attribute that pairs a display Name
 * with a KeyValue string, and for many members those strings differ from the member name, from
 * each other, or from the member's numeric value. When text is needed, the attribute strings are
 * the source to read, and the numeric value is a separate thing. No state is kept and nothing has
 * to be called in any order; the only cross-type link is that the compliance status and compliance
 * colour sets share keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The class holds nothing except nested enums, so outside code writes
    /// Enumerations.FieldForValidation and so on. That qualification also keeps nested names such
    /// as TaskStatus and TimeZone apart from framework types of the same name.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// No member sets an explicit value, so the values are implicit and start at 0 in listed
        /// order: SelectedDay is 0, SelectedMonth is 1, and SelectedCurrency is 33. Inserting a
        /// member anywhere but the end shifts every later value, which matters wherever a numeric
        /// value is stored or compared. Most members use their own name as both Name and KeyValue.
        /// </summary>
        public enum FieldForValidation
        {
            [EnumValueData(Name = "SelectedDay", KeyValue = "SelectedDay")]
            SelectedDay,
            [EnumValueData(Name = "SelectedMonth", KeyValue = "SelectedMonth")]
            SelectedMonth,
            [EnumValueData(Name = "SelectedYear", KeyValue = "SelectedYear")]
            SelectedYear,
            [EnumValueData(Name = "SelectedRankItem", KeyValue = "SelectedRankItem")]
            SelectedRankItem,
            [EnumValueData(Name = "StatusFromDate", KeyValue = "StatusFromDate")]
            StatusFromDate,
            [EnumValueData(Name = "StatusToDate", KeyValue = "StatusToDate")]
            StatusToDate,
            [EnumValueData(Name = "SelectedContactedBy", KeyValue = "SelectedContactedBy")]
            SelectedContactedBy,
            [EnumValueData(Name = "StatusId", KeyValue = "StatusId")]
            StatusId,
            [EnumValueData(Name = "DateOfContact", KeyValue = "DateOfContact")]
            DateOfContact,
            [EnumValueData(Name = "SelectedJoinedCompanyDate", KeyValue = "SelectedJoinedCompanyDate")]
            SelectedJoinedCompanyDate,
            [EnumValueData(Name = "SelectedRankSeniorityDate", KeyValue = "SelectedRankSeniorityDate")]
            SelectedRankSeniorityDate,
            [EnumValueData(Name = "Age", KeyValue = "Age")]
            Age,
            /// <summary>
            /// CurrentStatusFromDate and CurrentStatusToDate break that pattern. Their attribute
            /// strings are FromDate and ToDate, so ToString() returns CurrentStatusFromDate while
            /// the attribute returns FromDate. StatusFromDate and StatusToDate above are separate
            /// members with their own keys.
            /// </summary>
            [EnumValueData(Name = "FromDate", KeyValue = "FromDate")]
            CurrentStatusFromDate,
            [EnumValueData(Name = "ToDate", KeyValue = "ToDate")]
            CurrentStatusToDate,
            [EnumValueData(Name = "CrdNumber", KeyValue = "CrdNumber")]
            CrdNumber,
            [EnumValueData(Name = "SelectedSignOffReason", KeyValue = "SelectedSignOffReason")]
            SelectedSignOffReason,
            [EnumValueData(Name = "SelectedPort", KeyValue = "SelectedPort")]
            SelectedPort,
            [EnumValueData(Name = "SelectedSignOffDate", KeyValue = "SelectedSignOffDate")]
            SelectedSignOffDate,
            [EnumValueData(Name = "SelectedGroup", KeyValue = "SelectedGroup")]
            SelectedGroup,
            [EnumValueData(Name = "SelectedAgent", KeyValue = "SelectedAgent")]
            SelectedAgent,
            [EnumValueData(Name = "SelectedDocument", KeyValue = "SelectedDocument")]
            SelectedDocument,
            [EnumValueData(Name = "SelectedVessel", KeyValue = "SelectedVessel")]
            SelectedVessel,
            [EnumValueData(Name = "SelectedCrew", KeyValue = "SelectedCrew")]
            SelectedCrew,
            [EnumValueData(Name = "SelectedQueue", KeyValue = "SelectedQueue")]
            SelectedQueue,
            [EnumValueData(Name = "SelectedMyTeam", KeyValue = "SelectedMyTeam")]
            SelectedMyTeam,
            [EnumValueData(Name = "SelectedUserItem", KeyValue = "SelectedUserItem")]
            SelectedUserItem,
            [EnumValueData(Name = "AttachmentDescription", KeyValue = "AttachmentDescription")]
            AttachmentDescription,
            [EnumValueData(Name = "SelectedMyTeamMember", KeyValue = "SelectedMyTeamMember")]
            SelectedMyTeamMember, 
            [EnumValueData(Name = "SelectedCrewCoordinator", KeyValue = "SelectedCrewCoordinator")]
            SelectedCrewCoordinator,
            [EnumValueData(Name = "EstimatedReadiness", KeyValue = "EstimatedReadiness")]
            EstimatedReadiness,
            [EnumValueData(Name = "SelectedMobilisationCell", KeyValue = "SelectedMobilisationCell")]
            SelectedMobilisationCell,
            [EnumValueData(Name = "SelectedRankForPromotion", KeyValue = "SelectedRankForPromotion")]
            SelectedRankForPromotion,
            [EnumValueData(Name = "SelectedVesselStatusForCrewId", KeyValue = "SelectedVesselStatusForCrewId")]
            SelectedVesselStatusForCrewId,
            [EnumValueData(Name = "SelectedCurrency", KeyValue = "SelectedCurrency")]
            SelectedCurrency
        }
        /// <summary>
        /// The values are implicit, from 0 to 3. Name and KeyValue keep spaces, for example "System
        /// Admin" and "Information Systems Department", while the member names do not. Comparing a
        /// role string with ToString() of SystemAdmin therefore does not give the same result as
        /// comparing it with the attribute text.
        /// </summary>
        public enum UserRole
        {
            [EnumValueData(Name = "Client", KeyValue = "Client")]
            Client,
            [EnumValueData(Name = "TPA", KeyValue = "TPA")]
            TPA,
            [EnumValueData(Name = "System Admin", KeyValue = "System Admin")]
            SystemAdmin,
            [EnumValueData(Name = "Information Systems Department", KeyValue = "Information Systems Department")]
            InformationSystemsDepartment

        }
        /// <summary>
        /// The values are numbered explicitly from 1 to 5, so default(FormatTypes) is 0, which
        /// matches no member, and Enum.IsDefined returns false for it. The KeyValues mix
        /// GUID-shaped strings with plain words and must be matched exactly. The GUID strings are
        /// upper case, and Guid.ToString() produces lower case, so comparing them needs a
        /// case-insensitive comparison.
        /// </summary>
        public enum FormatTypes
        {
            [EnumValueData(Name = "BGI", KeyValue = "D33FE07F-69F2-414A-A05A-9097CCCEA555")]
            FormatTypeBGI = 1,
            [EnumValueData(Name = "Atlas", KeyValue = "Atlas")]
            FormatTypeAtlas = 2,
            [EnumValueData(Name = "ITM", KeyValue = "E708880E-9F71-478B-B0A2-319B99118223")]
            FormatTypeITM = 3,
            [EnumValueData(Name = "EvraTo", KeyValue = "219D903B-6A4F-4CA0-82B2-E5713E49A968")]
            FormatTypeEvraTo = 4,
            [EnumValueData(Name = "APEX C002a", KeyValue = "CVReport_APEX_C002a")]
            FormatTypeAPEXC002a = 5
        }
        /// <summary>
        /// The values are numbered from 1 to 5, so an unset field holds 0, which is not a member.
        /// The member names match the short codes in the trailing comments, and the attribute
        /// carries the longer text. PX is the only member whose Name ("Pending Status Decision")
        /// and KeyValue ("PendingStatusDecision") differ.
        /// </summary>
        public enum DisableStatusList
        {
            [EnumValueData(Name = "ONBOARD", KeyValue = "ONBOARD")] //OB
            OB = 1,
            [EnumValueData(Name = "OVERLAP", KeyValue = "OVERLAP")] //OV
            OV = 2,
            [EnumValueData(Name = "DECEASED", KeyValue = "DECEASED")] //DE
            DE = 3,
            [EnumValueData(Name = "Pending Status Decision", KeyValue = "PendingStatusDecision")] //PX
            PX = 4,
            [EnumValueData(Name = "UNDESIRABLE", KeyValue = "UNDESIRABLE")] //XX
            XX = 5
        }

        /// <summary>
        /// This attribute lists KeyValue before Name. Named attribute arguments may come in any
        /// order, so the result is the same as in the other sets. IMOCrewList is the only member
        /// and has value 0, which is also the default, so an unset RPTReport reads as IMOCrewList.
        /// </summary>
        public enum RPTReport
        {
            [EnumValueData(KeyValue = "GLAS00047176", Name = "IMO Crew List")]
            IMOCrewList
        }
        /// <summary>
        /// The values are implicit, from 0 for AddToDefaultWL to 12 for CopyAddress. Several keys
        /// differ from their Names: MyRankGroups has the key "MyRankGroups", CopyContactInfo has
        /// "Contact Info" and CopyAddress has "Address".
        /// </summary>
        public enum CrewNavigation
        {
            [EnumValueData(Name = "Add to WL", KeyValue = "Add to WL")]
            AddToDefaultWL,
            [EnumValueData(Name = "Crew", KeyValue = "Crew")]
            Crew,
            [EnumValueData(Name = "Lineup", KeyValue = "Lineup")]
            Lineup,
            [EnumValueData(Name = "WL", KeyValue = "WL")]
            WorkingList,
            [EnumValueData(Name = "Create CV", KeyValue = "Create CV")]
            CreateCV,
            [EnumValueData(Name = "Plan Crew", KeyValue = "Plan Crew")]
            PlanCrew,
            [EnumValueData(Name = "Add Seafarer", KeyValue = "Add Seafarer")]
            AddSeafarer,
            /// <summary>
            /// CopyPD and EmailPD share the KeyValue "PD" and differ only by Name. A lookup from
            /// that key back to a member finds two candidates, so telling them apart needs the Name
            /// or the member itself.
            /// </summary>
            [EnumValueData(Name = "Copy PD", KeyValue = "PD")]
            CopyPD,
            [EnumValueData(Name = "Email PD", KeyValue = "PD")]
            EmailPD,
            [EnumValueData(Name = "Gantt", KeyValue = "Gantt")]
            GanttView,
            [EnumValueData(Name = "My Rank Groups", KeyValue = "MyRankGroups")]
            MyRankGroups,
            [EnumValueData(Name = "Copy Contact Info", KeyValue = "Contact Info")]
            CopyContactInfo,
            [EnumValueData(Name = "Copy Address", KeyValue = "Address")]
            CopyAddress
            
        }
        /// <summary>
        /// This is the largest set. The values are implicit from 0 in listed order, so AddContact
        /// is 0, AddToCrewCell is 1 and CheckCompliance is 2. New members belong at the end so that
        /// existing values stay where they are. Some strings repeat strings from CrewNavigation,
        /// but the two are different enum types, so the members never collide.
        /// </summary>
        public enum CrewFunctions
        {
            [EnumValueData(Name = "Add Contact", KeyValue = "Add Contact")]
            AddContact ,
            [EnumValueData(Name = "Assign to Crew Cell", KeyValue = "Assign to Crew Cell")]
            AddToCrewCell ,
            [EnumValueData(Name = "Compliance", KeyValue = "Compliance")]
            CheckCompliance ,
            [EnumValueData(Name = "Export", KeyValue = "Export")]
            Export ,
            [EnumValueData(Name = "CV", KeyValue = "CV")]
            CreateCV ,
            [EnumValueData(Name = "SBR", KeyValue = "SBR")]
            SBR ,
            [EnumValueData(Name = "Scanned Docs", KeyValue = "Scanned Docs")]
            ScannedDocs ,
            [EnumValueData(Name = "Schedule Contact", KeyValue = "Schedule Contact")]
            ScheduleContact ,
            [EnumValueData(Name = "Un-assign From Crew Cell", KeyValue = "Un-assign From Crew Cell")]
            RemoveFromCrewCell,
            [EnumValueData(Name = "Hide Summary", KeyValue = "Hide Summary")]
            HideSummaryPane,
            [EnumValueData(Name = "Show Summary", KeyValue = "Show Summary")]
            ShowSummaryPane,
            /// <summary>
            /// AddToWorkingList has the Name and key "WL", the same strings as
            /// CrewNavigation.WorkingList. Further down, NewCrew uses "Crew", the same strings as
            /// CrewNavigation.Crew. Code that goes only by string cannot tell which set a value
            /// came from.
            /// </summary>
            [EnumValueData(Name = "WL", KeyValue = "WL")]
            AddToWorkingList,
            [EnumValueData(Name = "Contact", KeyValue = "Contact")]
            Contact,
            [EnumValueData(Name = "Add", KeyValue = "Add")]
            Add,
            [EnumValueData(Name = "Schedule", KeyValue = "Schedule")]
            Schedule,
            [EnumValueData(Name = "Crew Cell", KeyValue = "Crew Cell")]
            CrewCell,
            [EnumValueData(Name = "Assign", KeyValue = "Assign")]
            Assign,
            [EnumValueData(Name = "Un-assign", KeyValue = "Un-assign")]
            UnAssign,
            [EnumValueData(Name = "Delete Contact", KeyValue = "Delete Contact")]
            DeleteContact,
            [EnumValueData(Name = "Edit", KeyValue = "Edit")]
            Edit,
            [EnumValueData(Name = "Delete", KeyValue = "Delete")]
            Delete,
            [EnumValueData(Name = "Contract", KeyValue = "Contract")]
            Contract,
            [EnumValueData(Name = "Travel", KeyValue = "Travel")]
            Travel,
            [EnumValueData(Name = "Print", KeyValue = "Print")]
            Print,
            [EnumValueData(Name = "Reports", KeyValue = "Reports")]
            Reports,
            [EnumValueData(Name = "Remove", KeyValue = "Remove")]
            Remove,
            [EnumValueData(Name = "Show Details", KeyValue = "Show Details")]
            ShowDetails,
            [EnumValueData(Name = "Hide Details", KeyValue = "Hide Details")]
            HideDetails,
            [EnumValueData(Name = "My Groups", KeyValue = "My Groups")]
            MyGroups,
            [EnumValueData(Name = "Add To Std. WL", KeyValue = "Add To Std. WL")]
            AddToStandardWorkingList,
            [EnumValueData(Name = "Add To Mob. WL", KeyValue = "Add To Mob. WL")]
            AddToMobilisationWorkingList,
            [EnumValueData(Name = "Add Company Experience", KeyValue = "Add Company Experience")]
            AddCompanyExperience,
            /// <summary>
            /// AddPreviousExperience uses a compact key, while its neighbour AddCompanyExperience
            /// uses the spaced phrase as its key. Matching by key has to use whichever form each
            /// member carries.
            /// </summary>
            [EnumValueData(Name = "Add Previous Experience", KeyValue = "AddPreviousExperience")]
            AddPreviousExperience,
            [EnumValueData(Name = "Add Onshore", KeyValue = "Add Onshore")]
            AddOnshore,
            [EnumValueData(Name = "Archive", KeyValue = "Archive")]
            Archive,
            [EnumValueData(Name = "Un-Archive", KeyValue = "Un-Archive")] 
            UnArchive,
            [EnumValueData(Name = "Add VMS", KeyValue = "Add VMS")] 
            AddVMS,
            [EnumValueData(Name = "Add External", KeyValue = "Add External")]
            AddExternal,
            [EnumValueData(Name = "Clear", KeyValue = "Clear")]
            ClearScheduledContact,
            [EnumValueData(Name = "Undo Clear", KeyValue = "Undo Clear")]
            UndoClearScheduledContact,
            [EnumValueData(Name = "Assignment History", KeyValue = "Assignment History")]
            AssignmentHistory,
            [EnumValueData(Name = "Change Service", KeyValue = "Change Service")]
            ChangeService,
            [EnumValueData(Name = "Sign Contract", KeyValue = "Sign Contract")]
            SignContract,
            [EnumValueData(Name = "Revise Contract", KeyValue = "Revise Contract")]
            ReviseContract,
            /// <summary>
            /// PrintPDF and PrintWord carry only the format words "PDF" and "Word" as their text.
            /// Print is a separate member with its own value.
            /// </summary>
            [EnumValueData(Name = "PDF", KeyValue = "PDF")]
            PrintPDF,
            [EnumValueData(Name = "Word", KeyValue = "Word")]
            PrintWord,
            [EnumValueData(Name = "Crew", KeyValue = "Crew")]
            NewCrew,
            [EnumValueData(Name = "Request eSignature", KeyValue = "Request eSignature")]
            RequesteSignature,
            [EnumValueData(Name = "Create Lineup", KeyValue = "Create Lineup")]
            CreateLineup,
            [EnumValueData(Name = "Crew Change", KeyValue = "Crew Change")]
            CrewChange,
            [EnumValueData(Name = "Cancel Lineup", KeyValue = "Cancel Lineup")]
            CancelLineup,
            [EnumValueData(Name = "Upload Contract", KeyValue = "Upload Contract")]
            UploadContract,
            [EnumValueData(Name = "F11 Report", KeyValue = "F11 Report")]
            F11Report ,
            [EnumValueData(Name = "Download Contract", KeyValue = "Download Contract")]
            DownloadContract,
            [EnumValueData(Name = "Objective Appraisal", KeyValue = "Objective Appraisal")]
            ObjectiveAppraisal,
            [EnumValueData(Name = "Task", KeyValue = "Task")]
            CreateTask,
            [EnumValueData(Name = "Edit Lineup", KeyValue = "Edit Lineup")]
            EditLineup,
            [EnumValueData(Name = "Add Task", KeyValue = "Add Task")]
            AddTask,
            [EnumValueData(Name = "Crew List Report", KeyValue = "Crew List Report")]
            CrewListReport,
            [EnumValueData(Name = "Reliever Report", KeyValue = "Reliever Report")]
            RelieverReport,
            [EnumValueData(Name = "Add To Experience Matrix", KeyValue = "Add To Experience Matrix")]
            AddToExperienceMatrix,
            [EnumValueData(Name = "Experience Matrix", KeyValue = "Experience Matrix")]
            ExperienceMatrix,
            [EnumValueData(Name = "Vessel Details Report", KeyValue = "Vessel Details Report")]
            VesselDetailsReport,
            [EnumValueData(Name = "Add Reliever To WL", KeyValue = "Add Reliever To WL")]
            AddRelieverToWorkingList,
            /// <summary>
            /// From here, several members use compact keys that differ from their display Names.
            /// For example, ReassignFleetCell is shown as "Reassign Fleet" but has the key
            /// "ReassignFleetCell". The keys also spell the prefix as both "ReAssign" and
            /// "Reassign", so an ordinal comparison must match the case of each key.
            /// </summary>
            [EnumValueData(Name = "Crew List with Relievers", KeyValue = "CrewListWithRelievers")]
            CrewListWithRelievers,
            [EnumValueData(Name = "Reassign SFC", KeyValue = "ReAssignSFC")]
            ReAssignSFC,
            [EnumValueData(Name = "Reassign Mobilisation Cell", KeyValue = "ReAssignMobilisationCell")]
            ReAssignMobilisationCell,
            [EnumValueData(Name = "Reassign Planning Cell", KeyValue = "ReAssignPlanningCell")]
            ReAssignPlanningCell,
            [EnumValueData(Name = "Reassign Fleet", KeyValue = "ReassignFleetCell")]
            ReassignFleetCell,
            [EnumValueData(Name = "Crew List", KeyValue = "Crew List")]
            CrewList,
            /// <summary>
            /// The member name, Name and KeyValue all use the spelling "Upadte". Any string lookup
            /// must use that spelling exactly.
            /// </summary>
            [EnumValueData(Name = "Seniority Upadte", KeyValue = "Seniority Upadte")]
            SeniorityUpadte,
            /// <summary>
            /// SalaryTransferLetter is shown and keyed as "Salary Certificate", so the member name
            /// and its label differ.
            /// </summary>
            [EnumValueData(Name = "Salary Certificate", KeyValue = "Salary Certificate")]
            SalaryTransferLetter,
            [EnumValueData(Name = "Add Crew Attachment", KeyValue = "Add Crew Attachment")]
            AddCrewAttachment,
            [EnumValueData(Name = "Correct Contract", KeyValue = "Correct Contract")]
            CorrectionOfContract,
            [EnumValueData(Name = "Document And Certificate Report", KeyValue = "Document And Certificate Report")]
            DocumentAndCertificateReport,
            [EnumValueData(Name = "Document And Certificate Archived Report", KeyValue = "Document And Certificate Archived Report")]
            DocumentAndCertificateArchivedReport,
            [EnumValueData(Name = "Core Certificate Check Report", KeyValue = "Core Certificate Check Report")]
            CoreCertificateCheckReport,
            /// <summary>
            /// MobChecklistReport, Notification and AddToCentralisedRequest carry short labels
            /// ("Checklist", "Notify", "Request") that do not repeat their member names.
            /// </summary>
            [EnumValueData(Name = "Checklist", KeyValue = "Checklist")]
            MobChecklistReport,
            [EnumValueData(Name = "Notify", KeyValue = "Notify")]
            Notification,
            [EnumValueData(Name = "Request", KeyValue = "Request")]
            AddToCentralisedRequest,
            /// <summary>
            /// The two centralised-request variants are labelled only "Onboard Crew" and "Reliever
            /// Crew". Their attribute strings do not mention the request.
            /// </summary>
            [EnumValueData(Name = "Onboard Crew", KeyValue = "Onboard Crew")]
            AddToCentralisedRequestOnboardCrew,
            [EnumValueData(Name = "Reliever Crew", KeyValue = "Reliever Crew")]
            AddToCentralisedRequestRelieverCrew,
            [EnumValueData(Name = "Add Onboard To WL", KeyValue = "Add Onboard To WL")]
            AddOnboardToWorkingList,
            [EnumValueData(Name = "Reassign Recruitment Cell", KeyValue = "ReassignCrewRecruitmentCell")]
            ReassignCrewRecruitmentCell,
            [EnumValueData(Name = "Assign to me (Recruiter)", KeyValue = "AssignUserAsRecruiter")]
            AssignUserAsRecruiter,
            [EnumValueData(Name = "OWL", KeyValue = "OWL")]
            AddToOperationalWorkingList,
            [EnumValueData(Name = "Crew Info", KeyValue = "Crew Info")]
            CrewInfo,
            [EnumValueData(Name = "Travel Desk Summary Report", KeyValue = "Travel Desk Summary Report")]
            TravelDeskSummaryReport,
            [EnumValueData(Name = "Travel Desk Lineup Summary Report", KeyValue = "Travel Desk Lineup Summary Report")]
            TravelDeskLineupSummaryReport,
            [EnumValueData(Name = "Travel Desk Travel Accepted Report", KeyValue = "Travel Desk Travel Accepted Report")]
            TravelDeskTravelAcceptedSummaryReport,
            [EnumValueData(Name = "Travel Awaiting Acceptance Report", KeyValue = "Travel Awaiting Acceptance Report")]
            TravelDeskTravelAwaitingAcceptanceSummaryReport,
            [EnumValueData(Name = "Crew List with Documents", KeyValue = "Crew List with Documents")]
            CrewListWithDocumentsReport,
            [EnumValueData(Name = "Link Contract", KeyValue = "Link Contract")]
            LinkContract,
            [EnumValueData(Name = "Primary NOK Report", KeyValue = "Primary NOK Report")]
            PrimaryNOKReport,
            [EnumValueData(Name = "Document Template", KeyValue = "Document Template")]
            DocumentTemplate
        }
        
        /// <summary>
        /// This set reverses the usual pattern. KeyValue is the longer phrase, such as "Add
        /// Attachments", and Name is the single verb. "Add Attachments" is plural, while the other
        /// three keys are singular. The values are implicit, from 0 to 3.
        /// </summary>
        public enum AttachmentActions
        {
            [EnumValueData(KeyValue = "Add Attachments", Name = "Add")]
            Add ,
            [EnumValueData(KeyValue = "Edit Attachment", Name = "Edit")]
            Edit,
            [EnumValueData(KeyValue = "View Attachment", Name = "View")]
            View,
            [EnumValueData(KeyValue = "Delete Attachment", Name = "Delete")]
            Delete
        }

        /// <summary>
        /// The values are implicit, from 0 to 9, and each key suffix is the value plus one:
        /// Proposed is 0 with a key ending in 01, Joined is 6 ending in 07, and Transfered is 9
        /// ending in 10. This offset holds for all ten members only while they stay in this order,
        /// so reading the key from the attribute keeps working after a reorder.
        /// </summary>
        public enum CrewAssignmentStatus
        {
            [EnumValueData(Name = "Proposed", KeyValue = "VSHP00000001")]
            Proposed,
            [EnumValueData(Name = "Approved", KeyValue = "VSHP00000002")]    
            Approved,
            [EnumValueData(Name = "Rejected", KeyValue = "VSHP00000003")]    
            Rejected,
            [EnumValueData(Name = "Ready", KeyValue = "VSHP00000004")]
            Ready,
            [EnumValueData(Name = "Dispatched", KeyValue = "VSHP00000005")]    
            Dispatched,
            [EnumValueData(Name = "Appointed", KeyValue = "VSHP00000006")]    
            Appointed,
            [EnumValueData(Name = "Joined", KeyValue = "VSHP00000007")]    
            Joined,
            [EnumValueData(Name = "Released", KeyValue = "VSHP00000008")]    
            Released,
            [EnumValueData(Name = "Promoted", KeyValue = "VSHP00000009")]
            Promoted,
            [EnumValueData(Name = "Transfered", KeyValue = "VSHP00000010")]
            Transfered
        }
        /// <summary>
        /// The values are implicit, from 0 to 5. NA is shown as "Not Applicable" but keyed "NA",
        /// and NonCompliant and PartialCompliant have keys without spaces.
        /// </summary>
        public enum CrewDocCompliantStatus
        {
            [EnumValueData(Name = "Non Compliant", KeyValue = "NonCompliant")]
            NonCompliant,
            [EnumValueData(Name = "Compliant", KeyValue = "Compliant")]
            Compliant ,
            [EnumValueData(Name = "Warning", KeyValue = "Warning")]
            Warning,
            [EnumValueData(Name = "Partial Compliant", KeyValue = "PartialCompliant")]
            PartialCompliant,
            [EnumValueData(Name = "Not Applicable", KeyValue = "NA")]
            NA,
            /// <summary>
            /// The Name contains a newline escape, so the label spans two lines wherever it is
            /// rendered as-is. Comparing it with single-line text does not match.
            /// </summary>
            [EnumValueData(Name = "Crew Excluded from\nCompliance check", KeyValue = "CrewExcluded")]
            CrewExcluded
        }

        /// <summary>
        /// Name holds a hex colour string and KeyValue repeats the matching key from
        /// CrewDocCompliantStatus for the first four members. Their values, 0 to 3, also line up,
        /// so a cast works for those four. Casting NA (4) gives Normal (4), and casting
        /// CrewExcluded (5) gives an undefined value. Matching by key instead finds no colour for
        /// NA or CrewExcluded, and the key "Normal" has no status counterpart.
        /// </summary>
        public enum CrewDocCompliantStatusColor
        {
            [EnumValueData(Name = "#FF2905", KeyValue = "NonCompliant")]
            NonCompliant,
            [EnumValueData(Name = "#52A829", KeyValue = "Compliant")]
            Compliant,
            /// <summary>
            /// Warning and PartialCompliant share the colour "#FF8D1F", so a reverse lookup from
            /// colour to member is ambiguous.
            /// </summary>
            [EnumValueData(Name = "#FF8D1F", KeyValue = "Warning")]
            Warning,
            [EnumValueData(Name = "#FF8D1F", KeyValue = "PartialCompliant")]
            PartialCompliant,
            [EnumValueData(Name = "#000000", KeyValue = "Normal")]
            Normal,
        }

        /// <summary>
        /// StartDate is 1 and EndDate is 2. SignOn and SignOff follow implicitly as 3 and 4. Their
        /// Names are abbreviated ("S/On") while their keys are written out ("SignOn").
        /// </summary>
        public enum DateLabels
        {
            [EnumValueData(Name = "Start Date", KeyValue = "StartDate")]
            StartDate = 1,
            [EnumValueData(Name = "End Date", KeyValue = "EndDate")]
            EndDate = 2,
            [EnumValueData(Name = "S/On", KeyValue = "SignOn")]
            SignOn,
            [EnumValueData(Name = "S/Off", KeyValue = "SignOff")]
            SignOff
        }

        /// <summary>
        /// The values are explicit, from 1 to 9, so 0 is not a member. The first two keys are
        /// compact ("CrewSummary"), while from PlanReliever on the keys keep spaces and equal the
        /// Name.
        /// </summary>
        public enum CrewListSummary
        {
            [EnumValueData(Name = "Crew Summary", KeyValue = "CrewSummary")]
            CrewSummary = 1,
            [EnumValueData(Name = "Reliever Summary", KeyValue = "RelieverSummary")]
            RelieverSummary = 2,
            [EnumValueData(Name = "Plan Reliever", KeyValue = "Plan Reliever")]
            PlanReliever = 3,
            [EnumValueData(Name = "Update Onboard Record", KeyValue = "Update Onboard Record")]
            UpdateOnboardRecord = 4,
            [EnumValueData(Name = "Planning Details", KeyValue = "Planning Details")]
            PlanningDetails = 5,
            [EnumValueData(Name = "Previously OnBoard", KeyValue = "Previously OnBoard")]
            PreviouslyOnBoard = 6,
            [EnumValueData(Name = "Crew Change", KeyValue = "Crew Change")]
            CrewChange = 7,
            [EnumValueData(Name = "NAN Manager", KeyValue = "NAN Manager")]
            NANManager = 8,
            [EnumValueData(Name = "Recruitment Request", KeyValue = "Recruitment Request")]
            RecruitmentRequest = 9


        }
        /// <summary>
        /// The values are explicit, from 0 to 5, in alphabetical order of the three-letter currency
        /// code. Each member name equals its KeyValue, so ToString() gives the same text as the
        /// key, and Name holds the full currency name.
        /// </summary>
        public enum BankAllotmentPreferredCurrencyList
        {
            [EnumValueData(Name = "Euro", KeyValue = "EUR")]
            EUR = 0,
            [EnumValueData(Name = "Great Britain Pound Sterling", KeyValue = "GBP")]
            GBP = 1,
            [EnumValueData(Name = "Indian Rupee", KeyValue = "INR")]
            INR = 2,
            [EnumValueData(Name = "Philippine Peso", KeyValue = "PHP")]
            PHP = 3,
            [EnumValueData(Name = "Russian Ruble", KeyValue = "RUR")]
            RUR = 4,
            [EnumValueData(Name = "US Dollar", KeyValue = "USD")]
            USD = 5
        }
        /// <summary>
        /// The values run from 0 to 5. KeyValue is a three-letter country code, while the member
        /// name and Name are the nationality word, so the two strings never agree.
        /// </summary>
        public enum PreferredNationalities
        {
            [EnumValueData(Name = "Filipino", KeyValue = "PHL")]
            Filipino = 0,
            [EnumValueData(Name = "Indian", KeyValue = "IND")]
            Indian = 1,
            [EnumValueData(Name = "Latvian", KeyValue = "LVA")]
            Latvian = 2,
            [EnumValueData(Name = "Russian", KeyValue = "RUS")]
            Russian = 3,
            [EnumValueData(Name = "Ukrainian", KeyValue = "UKR")]
            Ukrainian = 4,
            [EnumValueData(Name = "Polish", KeyValue = "POL")]
            Polish = 5
        }

        /// <summary>
        /// Outside this class, the type is written Enumerations.TaskStatus so that it stays apart
        /// from System.Threading.Tasks.TaskStatus wherever that namespace is imported. The values
        /// are implicit, from 0 to 3. The key "In Progress" contains a space, while the member name
        /// InProgress does not.
        /// </summary>
        public enum TaskStatus
        {
            [EnumValueData(Name = "Open", KeyValue = "Open")]
            Open,
            [EnumValueData(Name = "In Progress", KeyValue="In Progress")]
            InProgress,
            [EnumValueData(Name = "Completed", KeyValue = "Completed")]
            Completed,
            [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
            Cancelled
        }

        /// <summary>
        /// The numeric order is Low 0, High 1, Medium 2, which is not the order of rank. Sorting by
        /// the underlying value therefore puts High before Medium.
        /// </summary>
        public enum TaskPriority
        {
            [EnumValueData(Name = "Low", KeyValue = "Low")]
            Low,
            [EnumValueData(Name = "High", KeyValue = "High")]
            High,
            [EnumValueData(Name = "Medium", KeyValue = "Medium")]
            Medium
        }

        /// <summary>
        /// The KeyValue strings "0" to "4" equal the implicit values, so parsing a key and casting
        /// it gives back the same member: Queue is 3 and has the key "3". This holds only while the
        /// listed order is kept.
        /// </summary>
        public enum TaskAssignedTo
        {
            [EnumValueData(Name = "Seafarer", KeyValue = "0")]
            Seafarer,
            [EnumValueData(Name = "Me", KeyValue = "1")]
            Me,
            [EnumValueData(Name = "My Team", KeyValue = "2")]
            MyTeam,
            [EnumValueData(Name = "Queue", KeyValue = "3")]
            Queue,
            [EnumValueData(Name = "User", KeyValue = "4")]
            User
        }
        /// <summary>
        /// EOC is 1, and TRNS, STN and LM follow implicitly as 2, 3 and 4. Their six-digit keys run
        /// 000001, 000015, 000030, 000010, which is not value order. Casting to int therefore never
        /// yields the code, so it has to come from the attribute, kept as a string so the leading
        /// zeros are not lost.
        /// </summary>
        public enum CrewSignOffType
        {
            [EnumValueData(Name = "End of Contract", KeyValue = "000001")]
            EOC = 1,
            [EnumValueData(Name = "Transfer", KeyValue = "000015")]
            TRNS,
            [EnumValueData(Name = "Standard", KeyValue = "000030")]
            STN,
            [EnumValueData(Name = "Left Management", KeyValue = "000010")]
            LM
        }
        /// <summary>
        /// Each value equals its day number, from Day01 = 1 to Day31 = 31. Name is zero-padded
        /// ("05") while KeyValue is not ("5"). All 31 days are members regardless of month. If a
        /// day, month and year are combined through the DateTime constructor, an invalid pair such
        /// as Day31 with February throws ArgumentOutOfRangeException.
        /// </summary>
        public enum Day
        {
            [EnumValueData(Name = "01", KeyValue = "1")]
            Day01 = 1,
            [EnumValueData(Name = "02", KeyValue = "2")]
            Day02 = 2,
            [EnumValueData(Name = "03", KeyValue = "3")]
            Day03 = 3,
            [EnumValueData(Name = "04", KeyValue = "4")]
            Day04 = 4,
            [EnumValueData(Name = "05", KeyValue = "5")]
            Day05 = 5,
            [EnumValueData(Name = "06", KeyValue = "6")]
            Day06 = 6,
            [EnumValueData(Name = "07", KeyValue = "7")]
            Day07 = 7,
            [EnumValueData(Name = "08", KeyValue = "8")]
            Day08 = 8,
            [EnumValueData(Name = "09", KeyValue = "9")]
            Day09 = 9,
            [EnumValueData(Name = "10", KeyValue = "10")]
            Day10 = 10,
            [EnumValueData(Name = "11", KeyValue = "11")]
            Day11 = 11,
            [EnumValueData(Name = "12", KeyValue = "12")]
            Day12 = 12,
            [EnumValueData(Name = "13", KeyValue = "13")]
            Day13 = 13,
            [EnumValueData(Name = "14", KeyValue = "14")]
            Day14 = 14,
            [EnumValueData(Name = "15", KeyValue = "15")]
            Day15 = 15,
            [EnumValueData(Name = "16", KeyValue = "16")]
            Day16 = 16,
            [EnumValueData(Name = "17", KeyValue = "17")]
            Day17 = 17,
            [EnumValueData(Name = "18", KeyValue = "18")]
            Day18 = 18,
            [EnumValueData(Name = "19", KeyValue = "19")]
            Day19 = 19,
            [EnumValueData(Name = "20", KeyValue = "20")]
            Day20 = 20,
            [EnumValueData(Name = "21", KeyValue = "21")]
            Day21 = 21,
            [EnumValueData(Name = "22", KeyValue = "22")]
            Day22 = 22,
            [EnumValueData(Name = "23", KeyValue = "23")]
            Day23 = 23,
            [EnumValueData(Name = "24", KeyValue = "24")]
            Day24 = 24,
            [EnumValueData(Name = "25", KeyValue = "25")]
            Day25 = 25,
            [EnumValueData(Name = "26", KeyValue = "26")]
            Day26 = 26,
            [EnumValueData(Name = "27", KeyValue = "27")]
            Day27 = 27,
            [EnumValueData(Name = "28", KeyValue = "28")]
            Day28 = 28,
            [EnumValueData(Name = "29", KeyValue = "29")]
            Day29 = 29,
            [EnumValueData(Name = "30", KeyValue = "30")]
            Day30 = 30,
            [EnumValueData(Name = "31", KeyValue = "31")]
            Day31 = 31
        }
        /// <summary>
        /// The values equal the month numbers 1 to 12, the same numbering DateTime.Month uses. Name
        /// is the three-letter abbreviation and KeyValue is the number as a string.
        /// </summary>
        public enum Month
        {
            [EnumValueData(Name = "Jan", KeyValue = "1")]
            January = 1,
            [EnumValueData(Name = "Feb", KeyValue = "2")]
            February = 2,
            [EnumValueData(Name = "Mar", KeyValue = "3")]
            March = 3,
            [EnumValueData(Name = "Apr", KeyValue = "4")]
            April = 4,
            [EnumValueData(Name = "May", KeyValue = "5")]
            May = 5,
            [EnumValueData(Name = "Jun", KeyValue = "6")]
            June = 6,
            [EnumValueData(Name = "Jul", KeyValue = "7")]
            July = 7,
            [EnumValueData(Name = "Aug", KeyValue = "8")]
            August = 8,
            [EnumValueData(Name = "Sep", KeyValue = "9")]
            September = 9,
            [EnumValueData(Name = "Oct", KeyValue = "10")]
            October = 10,
            [EnumValueData(Name = "Nov", KeyValue = "11")]
            November = 11,
            [EnumValueData(Name = "Dec", KeyValue = "12")]
            December = 12
        }
        /// <summary>
        /// The values equal the years themselves, 1946 to 2016 inclusive, which makes 71 members.
        /// Casting a later year such as 2020 to Year produces a value that Enum.IsDefined rejects
        /// and that has no attribute to read. The first member's attribute sits on the brace line,
        /// but it still applies to Year1946.
        /// </summary>
        public enum Year
        {   [EnumValueData(Name = "1946", KeyValue = "1946")]
            Year1946 = 1946,
            [EnumValueData(Name = "1947", KeyValue = "1947")]
            Year1947 = 1947,
            [EnumValueData(Name = "1948", KeyValue = "1948")]
            Year1948 = 1948,
            [EnumValueData(Name = "1949", KeyValue = "1949")]
            Year1949 = 1949,
            [EnumValueData(Name = "1950", KeyValue = "1950")]
            Year1950 = 1950,
            [EnumValueData(Name = "1951", KeyValue = "1951")]
            Year1951 = 1951,
            [EnumValueData(Name = "1952", KeyValue = "1952")]
            Year1952 = 1952,
            [EnumValueData(Name = "1953", KeyValue = "1953")]
            Year1953 = 1953,
            [EnumValueData(Name = "1954", KeyValue = "1954")]
            Year1954 = 1954,
            [EnumValueData(Name = "1955", KeyValue = "1955")]
            Year1955 = 1955,
            [EnumValueData(Name = "1956", KeyValue = "1956")]
            Year1956 = 1956,
            [EnumValueData(Name = "1957", KeyValue = "1957")]
            Year1957 = 1957,
            [EnumValueData(Name = "1958", KeyValue = "1958")]
            Year1958 = 1958,
            [EnumValueData(Name = "1959", KeyValue = "1959")]
            Year1959 = 1959,
            [EnumValueData(Name = "1960", KeyValue = "1960")]
            Year1960 = 1960,
            [EnumValueData(Name = "1961", KeyValue = "1961")]
            Year1961 = 1961,
            [EnumValueData(Name = "1962", KeyValue = "1962")]
            Year1962 = 1962,
            [EnumValueData(Name = "1963", KeyValue = "1963")]
            Year1963 = 1963,
            [EnumValueData(Name = "1964", KeyValue = "1964")]
            Year1964 = 1964,
            [EnumValueData(Name = "1965", KeyValue = "1965")]
            Year1965 = 1965,
            [EnumValueData(Name = "1966", KeyValue = "1966")]
            Year1966 = 1966,
            [EnumValueData(Name = "1967", KeyValue = "1967")]
            Year1967 = 1967,
            [EnumValueData(Name = "1968", KeyValue = "1968")]
            Year1968 = 1968,
            [EnumValueData(Name = "1969", KeyValue = "1969")]
            Year1969 = 1969,
            [EnumValueData(Name = "1970", KeyValue = "1970")]
            Year1970 = 1970,
            [EnumValueData(Name = "1971", KeyValue = "1971")]
            Year1971 = 1971,
            [EnumValueData(Name = "1972", KeyValue = "1972")]
            Year1972 = 1972,
            [EnumValueData(Name = "1973", KeyValue = "1973")]
            Year1973 = 1973,
            [EnumValueData(Name = "1974", KeyValue = "1974")]
            Year1974 = 1974,
            [EnumValueData(Name = "1975", KeyValue = "1975")]
            Year1975 = 1975,
            [EnumValueData(Name = "1976", KeyValue = "1976")]
            Year1976 = 1976,
            [EnumValueData(Name = "1977", KeyValue = "1977")]
            Year1977 = 1977,
            [EnumValueData(Name = "1978", KeyValue = "1978")]
            Year1978 = 1978,
            [EnumValueData(Name = "1979", KeyValue = "1979")]
            Year1979 = 1979,
            [EnumValueData(Name = "1980", KeyValue = "1980")]
            Year1980 = 1980,
            [EnumValueData(Name = "1981", KeyValue = "1981")]
            Year1981 = 1981,
            [EnumValueData(Name = "1982", KeyValue = "1982")]
            Year1982 = 1982,
            [EnumValueData(Name = "1983", KeyValue = "1983")]
            Year1983 = 1983,
            [EnumValueData(Name = "1984", KeyValue = "1984")]
            Year1984 = 1984,
            [EnumValueData(Name = "1985", KeyValue = "1985")]
            Year1985 = 1985,
            [EnumValueData(Name = "1986", KeyValue = "1986")]
            Year1986 = 1986,
            [EnumValueData(Name = "1987", KeyValue = "1987")]
            Year1987 = 1987,
            [EnumValueData(Name = "1988", KeyValue = "1988")]
            Year1988 = 1988,
            [EnumValueData(Name = "1989", KeyValue = "1989")]
            Year1989 = 1989,
            [EnumValueData(Name = "1990", KeyValue = "1990")]
            Year1990 = 1990,
            [EnumValueData(Name = "1991", KeyValue = "1991")]
            Year1991 = 1991,
            [EnumValueData(Name = "1992", KeyValue = "1992")]
            Year1992 = 1992,
            [EnumValueData(Name = "1993", KeyValue = "1993")]
            Year1993 = 1993,
            [EnumValueData(Name = "1994", KeyValue = "1994")]
            Year1994 = 1994,
            [EnumValueData(Name = "1995", KeyValue = "1995")]
            Year1995 = 1995,
            [EnumValueData(Name = "1996", KeyValue = "1996")]
            Year1996 = 1996,
            [EnumValueData(Name = "1997", KeyValue = "1997")]
            Year1997 = 1997,
            [EnumValueData(Name = "1998", KeyValue = "1998")]
            Year1998 = 1998,
            [EnumValueData(Name = "1999", KeyValue = "1999")]
            Year1999 = 1999,
            [EnumValueData(Name = "2000", KeyValue = "2000")]
            Year2000 = 2000,
            [EnumValueData(Name = "2001", KeyValue = "2001")]
            Year2001 = 2001,
            [EnumValueData(Name = "2002", KeyValue = "2002")]
            Year2002 = 2002,
            [EnumValueData(Name = "2003", KeyValue = "2003")]
            Year2003 = 2003,
            [EnumValueData(Name = "2004", KeyValue = "2004")]
            Year2004 = 2004,
            [EnumValueData(Name = "2005", KeyValue = "2005")]
            Year2005 = 2005,
            [EnumValueData(Name = "2006", KeyValue = "2006")]
            Year2006 = 2006,
            [EnumValueData(Name = "2007", KeyValue = "2007")]
            Year2007 = 2007,
            [EnumValueData(Name = "2008", KeyValue = "2008")]
            Year2008 = 2008,
            [EnumValueData(Name = "2009", KeyValue = "2009")]
            Year2009 = 2009,
            [EnumValueData(Name = "2010", KeyValue = "2010")]
            Year2010 = 2010,
            [EnumValueData(Name = "2011", KeyValue = "2011")]
            Year2011 = 2011,
            [EnumValueData(Name = "2012", KeyValue = "2012")]
            Year2012 = 2012,
            [EnumValueData(Name = "2013", KeyValue = "2013")]
            Year2013 = 2013,
            [EnumValueData(Name = "2014", KeyValue = "2014")]
            Year2014 = 2014,
            [EnumValueData(Name = "2015", KeyValue = "2015")]
            Year2015 = 2015,
            [EnumValueData(Name = "2016", KeyValue = "2016")]
            Year2016 = 2016
        }
        /// <summary>
        /// The values are explicit, from 1 to 3, so 0 is not a member. OnboardAndOnshore is
        /// labelled and keyed "All", so its text differs from its member name.
        /// </summary>
        public enum CrewServiceStatusFilter
        {
            [EnumValueData(Name = "All", KeyValue = "All")]
            OnboardAndOnshore = 1,
            [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
            Onboard = 2,
            [EnumValueData(Name = "Onshore", KeyValue = "Onshore")]
            Onshore = 3

        }

        /// <summary>
        /// The active state of a crew service record, as the crew list rows carry it in
        /// ServiceActiveStatusId; 1 is the service still running (onboard).
        /// </summary>
        public enum ServiceActiveStatus
        {
            /// <summary>
            /// The key "1" and the value 1 agree. default(ServiceActiveStatus) is 0, which is not a
            /// member, so an unset value never equals Active.
            /// </summary>
            [EnumValueData(Name = "Active", KeyValue = "1")]
            Active = 1
        }

        /// <summary>
        /// The travel status of a crew member's booking, as the crew list rows carry it in
        /// OnboardTravelStatusId and RelieverTravelStatusId; 10 is a confirmed booking, the one
        /// that may be cancelled.
        /// </summary>
        public enum ECrewTravelStatus
        {
            /// <summary>
            /// Active has its key and numeric value equal, and so does Confirmed: "10" and 10. Any
            /// other status number cast to this type is an unnamed value, so tests compare against
            /// Confirmed itself.
            /// </summary>
            [EnumValueData(Name = "Confirmed", KeyValue = "10")]
            Confirmed = 10
        }

        /// <summary>
        /// The provider that booked a crew member's travel, as the crew list rows carry it in
        /// OnboardTravelProvider and RelieverTravelProvider; 30 is Fly2C.
        /// </summary>
        public enum ETravelProvider
        {
            /// <summary>
            /// The key "30" matches the numeric value 30, so either the cast or the attribute
            /// string gives the same number.
            /// </summary>
            [EnumValueData(Name = "Fly2C", KeyValue = "30")]
            Fly2C = 30
        }

        /// <summary>
        /// Inside this class, this nested type hides System.TimeZone. Outside the class,
        /// Enumerations.TimeZone keeps the two apart. The values are explicit, from 1 to 3, and
        /// each Name equals its key and member name.
        /// </summary>
        public enum TimeZone
        {
            [EnumValueData(Name = "IANA", KeyValue = "IANA")]
            IANA = 1,
            [EnumValueData(Name = "Microsoft", KeyValue = "Microsoft")]
            Microsoft = 2,
            [EnumValueData(Name = "UTC", KeyValue = "UTC")]
            UTC = 3
        }

        /// <summary>
        /// The values are 0 to 2 explicitly, and EntreringManagement follows implicitly as 3. Its
        /// key is "06" rather than the next in line, so the key cannot be derived from the value
        /// and must be read from the attribute. LeavingManagement is shown as "Left Management run
        /// out period".
        /// </summary>
        public enum VesselManagementStatusAvailableForCMO
        {
            [EnumValueData(Name = "In Management", KeyValue = "01")]
            InManagement = 0,
            [EnumValueData(Name = "Left Management run out period", KeyValue = "02")]
            LeavingManagement = 1,
            [EnumValueData(Name = "Left Management", KeyValue = "03")]
            LeftManagement = 2,
            [EnumValueData(Name = "Entering Management", KeyValue = "06")]
            EntreringManagement
        }

        /// <summary>
        /// The values run from 0 to 6, but the key suffixes do not follow them: FullManagement is 0
        /// with a suffix of 07, and TPCrewSupply is 3 with a suffix of 01. No arithmetic links
        /// value to key.
        /// </summary>
        public enum VesselManagementOfficeType
        {
            [EnumValueData(Name = "Full Management", KeyValue = "GLAS00000007")]
            FullManagement = 0,
            [EnumValueData(Name = "Technical Management", KeyValue = "GLAS00000003")]
            TechnicalManagement = 1,
            [EnumValueData(Name = "Crew Management", KeyValue = "GLAS00000002")]
            CrewManagement = 2,
            [EnumValueData(Name = "TP Crew Supply", KeyValue = "GLAS00000001")]
            TPCrewSupply = 3,
            [EnumValueData(Name = "TP Crew Mgmt", KeyValue = "GLAS00000005")]
            TPCrewMgmt = 4,
            [EnumValueData(Name = "Post Fixture", KeyValue = "GLAS00000006")]
            PostFixture = 5,
            [EnumValueData(Name = "Other", KeyValue = "GLAS00000004")]
            Other = 6
        }
        /// <summary>
        /// All is 0, so it is also the default, and an unset field reads as All.
        /// </summary>
        public enum CrewWagesIndicationTypes
        {
            [EnumValueData(Name = "All", KeyValue = "All")]
            All = 0,
            [EnumValueData(Name = "Vessel Specific", KeyValue = "VesselSpecific")]
            VesselSpecific = 1
        }

        /// <summary>
        /// The values are implicit, 0 and 1. The keys are two-letter codes unrelated to the member
        /// names. The Name "VACATION" is upper case while "Application Status" is title case.
        /// </summary>
        public enum CrewMovementTypes
        {
            [EnumValueData(Name = "Application Status", KeyValue = "AP")]
            ApplicationStatus,
            [EnumValueData(Name = "VACATION", KeyValue = "LE")]
            Vacation

        }

        /// <summary>
        /// The values are explicit, from 1 to 3, so 0 is not a member.
        /// </summary>
        public enum ReportDestinationTypes
        {
            [EnumValueData(Name = "Attach to Email", KeyValue = "AttachToEmail")]
            AttachToEmail = 1,
            [EnumValueData(Name = "Save to File", KeyValue = "SaveToFile")]
            SaveToFile = 2,
            [EnumValueData(Name = "To Screen", KeyValue = "ToScreen")]
            ToScreen = 3
        }
        /// <summary>
        /// Search is 0 and is therefore the default. The key "Search History" keeps its space,
        /// while the member name SearchHistory does not.
        /// </summary>
        public enum CrewSearchStage
        {
            [EnumValueData(Name = "Search", KeyValue = "Search")]
            Search = 0,
            [EnumValueData(Name = "Search History", KeyValue = "Search History")]
            SearchHistory = 1
        }

        /// <summary>
        /// The keys equal the values 1 to 3, so ascending numeric order follows the listed order:
        /// Unique, Strong, Medium.
        /// </summary>
        public enum MatchStrength
        {
            [EnumValueData(Name = "Unique", KeyValue = "1")]
            Unique = 1,
            [EnumValueData(Name = "Strong", KeyValue = "2")]
            Strong = 2,
            [EnumValueData(Name = "Medium", KeyValue = "3")]
            Medium = 3
        }

        /// <summary>
        /// The keys equal the values 1 to 3, and the enum has no Flags attribute. OR-ing OutOfPool
        /// (1) with VaccinatedCrew (2) gives 3, which is ReadyForPromotion, so a choice of several
        /// filters has to be held as a collection rather than combined bits.
        /// </summary>
        public enum CrewSearchAdditionalFilters
        {
            [EnumValueData(Name = "Out of Pool", KeyValue = "1")]
            OutOfPool = 1,
            [EnumValueData(Name = "Vaccinated Crew", KeyValue = "2")]
            VaccinatedCrew = 2,
            [EnumValueData(Name = "Ready for Promotion", KeyValue = "3")]
            ReadyForPromotion = 3
        }
    }
}
