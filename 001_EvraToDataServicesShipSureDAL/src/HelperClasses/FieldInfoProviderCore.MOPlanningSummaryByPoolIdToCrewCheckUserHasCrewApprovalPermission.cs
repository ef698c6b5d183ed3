/*
 * Builds field metadata for eleven named result views and stores it in the FieldInfoProviderBase
 * registry inherited from the base class. Each private Init method first ties one field-index enum
 * to an element name with AddFieldIndexEnumForElementName. It then calls AddElementFieldInfo once
 * per column with that same element name, the column name, its .NET type, four flags, the enum
 * member as the field index, and three numbers for maximum length, scale and precision. The
 * methods keep no state of their own, so each element name string and its enum must stay paired
 * across both kinds of call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Registers nine nullable Int32 counters for the planning summary, from Total down to
		/// ReleasedCount. Every counter gets length 0, scale 0 and precision 10, which is enough
		/// digits for any Int32 value up to 2,147,483,647.
		/// </summary>
		private void InitMOPlanningSummaryByPoolIdResultTypedViewInfos()
		{
			// The enum is registered under this element name before any field, so each later
			// field's integer index, taken from the same enum, can be tied back to one named field
			// of this element. The string here must match the element name in every call below,
			// character for character.
			base.AddFieldIndexEnumForElementName(typeof(MOPlanningSummaryByPoolIdResultFieldIndex), "MOPlanningSummaryByPoolIdResultTypedView");
			// Every call in the file takes these arguments in order: element name, column name,
			// .NET type, four flags (false, false, true, false on every call), the field index
			// cast from the enum, then maximum length, scale and precision. For Total that gives
			// 0, 0, 10. A string column reverses this, as CategoryDescription's 60, 0, 0 shows.
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "Total", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.Total, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "NanawaitingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.NanawaitingCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "Expired", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.Expired, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "DueToExpire", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.DueToExpire, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "ProposedCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.ProposedCrewCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "ApprovedCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.ApprovedCrewCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "AwaitingAcceptanceCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.AwaitingAcceptanceCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "AcceptedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.AcceptedCount, 0, 0, 10);
			this.AddElementFieldInfo("MOPlanningSummaryByPoolIdResultTypedView", "ReleasedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOPlanningSummaryByPoolIdResultFieldIndex.ReleasedCount, 0, 0, 10);
		}
		/// <summary>
		/// Registers one count plus a description and a short code for each rank category. The two
		/// strings take widths 60 and 6, and the count is the only numeric column.
		/// </summary>
		private void InitMORankCategorySummaryByPoolIdResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MORankCategorySummaryByPoolIdResultFieldIndex), "MORankCategorySummaryByPoolIdResultTypedView");
			this.AddElementFieldInfo("MORankCategorySummaryByPoolIdResultTypedView", "RankCategoryCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MORankCategorySummaryByPoolIdResultFieldIndex.RankCategoryCount, 0, 0, 10);
			// String columns carry their width in the length slot and leave scale and precision at
			// 0, the reverse of the integer columns. A change to the underlying column width means
			// changing this number as well.
			this.AddElementFieldInfo("MORankCategorySummaryByPoolIdResultTypedView", "CategoryDescription", typeof(System.String), false, false, true, false,  (int)MORankCategorySummaryByPoolIdResultFieldIndex.CategoryDescription, 60, 0, 0);
			this.AddElementFieldInfo("MORankCategorySummaryByPoolIdResultTypedView", "CategoryShortCode", typeof(System.String), false, false, true, false,  (int)MORankCategorySummaryByPoolIdResultFieldIndex.CategoryShortCode, 6, 0, 0);
		}
		/// <summary>
		/// Registers nineteen task-detail columns that mix strings, dates, integers and one
		/// Boolean. The crew name is split across three columns, CrwForeName, CrwMiddleNames and
		/// CrwSurname, with widths 60, 100 and 60.
		/// </summary>
		private void InitMOTaskDetailsResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MOTaskDetailsResultFieldIndex), "MOTaskDetailsResultTypedView");
			// Identifier columns across this file, such as TaskId, CrewId, VesselId, PsnId, CrwId
			// and JobDetailsId, all share a width of 12. A change to identifier width therefore
			// touches every one of them, not just this view.
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskId", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskId, 12, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "UserTaskRecipientId", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.UserTaskRecipientId, 12, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskTitle", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskTitle, 150, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.CrewId, 12, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.ServiceId, 12, 0, 0);
			// BudgetedRank is a 255-character string, much wider than the 15 given to
			// RankShortCode in the PMNAN view further down.
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "BudgetedRank", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.BudgetedRank, 255, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "OutcomeDocumentName", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.OutcomeDocumentName, 80, 0, 0);
			// Date and time columns record 0 for length, scale and precision, because none of the
			// three applies to a DateTime.
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskDueDate, 0, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskPriority", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskPriority, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskOwnerName", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskOwnerName, 50, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "TaskAssignee", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.TaskAssignee, 250, 0, 0);
			// AssigneeType is a nullable Int32 that sits beside TaskAssignee's 250-character
			// string, so the assignee is described by one text column and one numeric column.
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "AssigneeType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.AssigneeType, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "JoiningDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.JoiningDate, 0, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "IsNoteAdded", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.IsNoteAdded, 0, 0, 10);
			// IsCrewLock is a nullable Boolean, while IsNoteAdded just above is a nullable Int32
			// with precision 10. Callers therefore read these two flag-like columns through
			// different types.
			this.AddElementFieldInfo("MOTaskDetailsResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MOTaskDetailsResultFieldIndex.IsCrewLock, 0, 0, 0);
		}
		/// <summary>
		/// Registers nine nullable Int32 task counters arranged as three groups of three: Owner,
		/// Assigned and MyCell, each split into Active, Overdue and Due. The enum member names
		/// follow the same grid, so adding a group means adding three enum members and three calls
		/// here.
		/// </summary>
		private void InitMOTaskSummaryResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MOTaskSummaryResultFieldIndex), "MOTaskSummaryResultTypedView");
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "OwnerActiveTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.OwnerActiveTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "OwnerOverdueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.OwnerOverdueTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "OwnerDueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.OwnerDueTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "AssignedActiveTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.AssignedActiveTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "AssignedOverdueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.AssignedOverdueTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "AssignedDueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.AssignedDueTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "MyCellActiveTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.MyCellActiveTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "MyCellOverdueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.MyCellOverdueTasks, 0, 0, 10);
			this.AddElementFieldInfo("MOTaskSummaryResultTypedView", "MyCellDueTasks", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTaskSummaryResultFieldIndex.MyCellDueTasks, 0, 0, 10);
		}
		/// <summary>
		/// Registers three training counters, TotalTraining, MandatoryTraining and
		/// NonMandatoryTraining, each a nullable Int32 with precision 10.
		/// </summary>
		private void InitMOTrainingNeedsSummaryByPoolIdResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MOTrainingNeedsSummaryByPoolIdResultFieldIndex), "MOTrainingNeedsSummaryByPoolIdResultTypedView");
			this.AddElementFieldInfo("MOTrainingNeedsSummaryByPoolIdResultTypedView", "TotalTraining", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTrainingNeedsSummaryByPoolIdResultFieldIndex.TotalTraining, 0, 0, 10);
			this.AddElementFieldInfo("MOTrainingNeedsSummaryByPoolIdResultTypedView", "MandatoryTraining", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTrainingNeedsSummaryByPoolIdResultFieldIndex.MandatoryTraining, 0, 0, 10);
			this.AddElementFieldInfo("MOTrainingNeedsSummaryByPoolIdResultTypedView", "NonMandatoryTraining", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOTrainingNeedsSummaryByPoolIdResultFieldIndex.NonMandatoryTraining, 0, 0, 10);
		}
		/// <summary>
		/// Registers fifteen vessel-detail columns: ten strings of varying width followed by five
		/// integer totals.
		/// </summary>
		private void InitMOVesselDetailsByPoolIdResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MOVesselDetailsByPoolIdResultFieldIndex), "MOVesselDetailsByPoolIdResultTypedView");
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselType, 60, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "Client", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.Client, 100, 0, 0);
			// Imonumber is registered as a string of width 8 rather than as an integer, so it
			// carries a length and no precision.
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "Imonumber", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.Imonumber, 8, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TechnicalOffice", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TechnicalOffice, 100, 0, 0);
			// Flag is the narrowest column in this view, at width 4.
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "Flag", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.Flag, 4, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselManagementId", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselManagementId, 12, 0, 0);
			// VesselPlanningCell allows 255 characters while VesselPlanningCellManager allows 50,
			// so the two planning-cell columns do not share a width.
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselPlanningCell", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselPlanningCell, 255, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "VesselPlanningCellManager", typeof(System.String), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.VesselPlanningCellManager, 50, 0, 0);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TotalOfficers", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TotalOfficers, 0, 0, 10);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TotalRatings", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TotalRatings, 0, 0, 10);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TotalTrainees", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TotalTrainees, 0, 0, 10);
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TotalCellOnBoard", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TotalCellOnBoard, 0, 0, 10);
			// TotalVesselOnBoard is registered as a plain Int32, not as Nullable<Int32> like the
			// four totals above it. Code reading this field works with int rather than int?.
			this.AddElementFieldInfo("MOVesselDetailsByPoolIdResultTypedView", "TotalVesselOnBoard", typeof(System.Int32), false, false, true, false,  (int)MOVesselDetailsByPoolIdResultFieldIndex.TotalVesselOnBoard, 0, 0, 10);
		}
		/// <summary>
		/// Registers nine pay-scale item columns: a column number, a decimal amount, an identifier
		/// and a name, three Boolean markers, a short sequence number and an integer attribute.
		/// </summary>
		private void InitPayRollPayScaleItemDetailsResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PayRollPayScaleItemDetailsResultFieldIndex), "PayRollPayScaleItemDetailsResultTypedView");
			// ColNo is a string of width 10, not a number, so it carries a length rather than a
			// precision.
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "ColNo", typeof(System.String), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.ColNo, 10, 0, 0);
			// Value is the only decimal column in the file. Length 0, scale 2 and precision 18
			// mean up to 18 digits in all with 2 after the point, so 1234.56 fits and the whole
			// part can have at most 16 digits.
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "Value", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.Value, 0, 2, 18);
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnId", typeof(System.String), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnId, 12, 0, 0);
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnName", typeof(System.String), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnName, 255, 0, 0);
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnDeduction", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnDeduction, 0, 0, 0);
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnNotInPayscaleTotal", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnNotInPayscaleTotal, 0, 0, 0);
			// PsnReqdForLetter is a plain Boolean, while PsnDeduction and PsnNotInPayscaleTotal
			// above it are Nullable<Boolean>. Only this marker is read as bool rather than bool?.
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnReqdForLetter", typeof(System.Boolean), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnReqdForLetter, 0, 0, 0);
			// PsnSeq is a nullable Int16 with precision 5, matching the five digits of the Int16
			// maximum, 32,767. It is the only Int16 column in the file.
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnSeq", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnSeq, 0, 0, 5);
			this.AddElementFieldInfo("PayRollPayScaleItemDetailsResultTypedView", "PsnPayattribute", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PayRollPayScaleItemDetailsResultFieldIndex.PsnPayattribute, 0, 0, 10);
		}
		/// <summary>
		/// Registers eight per-crew columns: identifier, last and first name, rank short code,
		/// company number, vessel name, and two dates, StartDate and NanexpiryDate.
		/// </summary>
		private void InitPMNANDetailsByPoolIdResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PMNANDetailsByPoolIdResultFieldIndex), "PMNANDetailsByPoolIdResultTypedView");
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "LastName", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.LastName, 60, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "FirstName", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.FirstName, 60, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.RankShortCode, 15, 0, 0);
			// PersonalCompanyNumber is a string of width 20, so it has a length and no numeric
			// precision.
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.PersonalCompanyNumber, 20, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("PMNANDetailsByPoolIdResultTypedView", "NanexpiryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PMNANDetailsByPoolIdResultFieldIndex.NanexpiryDate, 0, 0, 0);
		}
		/// <summary>
		/// Registers the four status counters of the TORVALIX summary count view: in progress, awaiting
		/// approval, approved and rejected. Each is a nullable Int32 with precision 10.
		/// </summary>
		private void InitProcCRWGetTorvalixSummaryDetailsCountResultTypedViewInfos()
		{
			// This element name differs from the details view below only by the word Count. The
			// two strings and their enums must not be swapped between the two methods, or each
			// view's fields would be filed under the other's name.
			base.AddFieldIndexEnumForElementName(typeof(ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex), "ProcCRWGetTorvalixSummaryDetailsCountResultTypedView");
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsCountResultTypedView", "TorvalixInProgressCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixInProgressCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsCountResultTypedView", "TorvalixAwaitingApprovalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixAwaitingApprovalCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsCountResultTypedView", "TorvalixApprovedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixApprovedCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsCountResultTypedView", "TorvalixRejectedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixRejectedCount, 0, 0, 10);
		}
		/// <summary>
		/// Registers the TORVALIX summary detail columns. The field names are registered exactly as
		/// spelled, because lookups by name must match them character for character.
		/// </summary>
		private void InitProcCRWGetTorvalixSummaryDetailsResultTypedViewInfos()
		{
			// Twenty-two columns are registered under this element name. They cover the job
			// identifier, vessel, crew count, the creation, submission and approval dates, the
			// status and risk factor columns, and the port.
			base.AddFieldIndexEnumForElementName(typeof(ProcCRWGetTorvalixSummaryDetailsResultFieldIndex), "ProcCRWGetTorvalixSummaryDetailsResultTypedView");
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "JobDetailsId", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobDetailsId, 12, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixName", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixName, 200, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "JoiningDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JoiningDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "CrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.CrewCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixCreatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixCreatedDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "SubmittedForApprovalOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalOn, 0, 0, 0);
			// SubmittedForApprovalTo uses int.MaxValue as its length instead of a fixed width,
			// making it the one string in this view with no finite width recorded.
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "SubmittedForApprovalTo", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.SubmittedForApprovalTo, int.MaxValue, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedOn, 0, 0, 0);
			// TorvalixApprovedBy allows 121 characters, a different width from the 50 or 60 used for
			// other name-like columns. Keep it in step with the column it reads.
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixApprovedBy", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixApprovedBy, 121, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixStatusId", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusId, 12, 0, 0);
			// The status is carried as id, description, short code and color code, with widths 12,
			// 200, 50 and 9. RiskFactorColorCode below also uses 9, so the two color columns share
			// one width.
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusDescription, 200, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusShortCode, 50, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "TorvalixStatusColorCode", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.TorvalixStatusColorCode, 9, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "RiskFactorId", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorId, 12, 0, 0);
			// RiskFactorCount is the only integer in this view besides CrewCount; both are
			// nullable Int32 with precision 10.
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "RiskFactorCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "RiskFactorColorCode", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorColorCode, 9, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortId, 12, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.PortName, 60, 0, 0);
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "RiskFactorDescriprion", typeof(System.String), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.RiskFactorDescriprion, 200, 0, 0);
			// JobApprovalDate comes last and is a separate column from TorvalixApprovedOn. Both
			// are nullable DateTime with all three numbers at 0.
			this.AddElementFieldInfo("ProcCRWGetTorvalixSummaryDetailsResultTypedView", "JobApprovalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcCRWGetTorvalixSummaryDetailsResultFieldIndex.JobApprovalDate, 0, 0, 0);
		}
		/// <summary>
		/// Registers four columns for the result of the approval-permission check: a crew
		/// identifier, two nullable Boolean answers and an error message.
		/// </summary>
		private void InitProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex), "ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView");
			// CrwId uses the same 12-character identifier width as the other id columns in the
			// file.
			this.AddElementFieldInfo("ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView", "HasApprovedAccess", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.HasApprovedAccess, 0, 0, 0);
			// ErrorMessage, like SubmittedForApprovalTo, takes int.MaxValue as its length, so no
			// fixed width is recorded. The Boolean columns on either side of it carry 0, 0, 0.
			this.AddElementFieldInfo("ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView", "ErrorMessage", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.ErrorMessage, int.MaxValue, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView", "IsCrewOnboard", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex.IsCrewOnboard, 0, 0, 0);
		}
	}
}
