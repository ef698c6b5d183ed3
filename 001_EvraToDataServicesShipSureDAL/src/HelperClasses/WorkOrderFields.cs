using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkOrderEntity</summary>
	public class WorkOrderFields
	{
		#region Class Member Declarations
		#endregion

		/// <summary>Gets the EntityField object for the field CbtId which has type
		/// Int32 and is mapped on database field CbtId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 CbtId
		{
			// Every getter here calls EntityFieldFactory.Create on each read, and this class keeps
			// no static field of its own. Callers that hold on to a field and change its alias or
			// expression change only their own reference, not what the next read of the property
			// returns.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.CbtId);}
		}

		/// <summary>Gets the EntityField object for the field DepIdResponsibleDepartment which has type
		/// Int32 and is mapped on database field DepIdResponsibleDepartment of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 DepIdResponsibleDepartment
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.DepIdResponsibleDepartment);}
		}

		/// <summary>Gets the EntityField object for the field JjdId which has type
		/// Int32 and is mapped on database field JjdId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 JjdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.JjdId);}
		}

		/// <summary>Gets the EntityField object for the field MaxRiskFactorRatId which has type
		/// Int32 and is mapped on database field MaxRiskFactorRatId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 MaxRiskFactorRatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.MaxRiskFactorRatId);}
		}

		/// <summary>Gets the EntityField object for the field MlaIdIndicationType which has type
		/// Int32 and is mapped on database field MlaIdIndicationType of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 MlaIdIndicationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.MlaIdIndicationType);}
		}

		/// <summary>Gets the EntityField object for the field PgrId which has type
		/// Int32 and is mapped on database field PgrId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PgrId);}
		}

		/// <summary>Gets the EntityField object for the field PjbId which has type
		/// Int32 and is mapped on database field PjbId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjbId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjbId);}
		}

		/// <summary>Gets the EntityField object for the field PjcId which has type
		/// Int32 and is mapped on database field PjcId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjcId);}
		}

		/// <summary>Gets the EntityField object for the field PjdId which has type
		/// Int32 and is mapped on database field PjdId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjdId);}
		}

		/// <summary>Gets the EntityField object for the field PjiIdinterval which has type
		/// Int32 and is mapped on database field PjiIdinterval of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjiIdinterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjiIdinterval);}
		}

		/// <summary>Gets the EntityField object for the field PjlId which has type
		/// Int32 and is mapped on database field PjlId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjlId);}
		}

		/// <summary>Gets the EntityField object for the field PjsIdJobStatus which has type
		/// Int32 and is mapped on database field PjsIdJobStatus of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PjsIdJobStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PjsIdJobStatus);}
		}

		/// <summary>Gets the EntityField object for the field PorId which has type
		/// Int32 and is mapped on database field PorId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PorId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PorId);}
		}

		/// <summary>Gets the EntityField object for the field PstId which has type
		/// Int32 and is mapped on database field PstId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PstId);}
		}

		/// <summary>Gets the EntityField object for the field PtrId which has type
		/// Int32 and is mapped on database field PtrId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PtrId);}
		}

		/// <summary>Gets the EntityField object for the field PvdId which has type
		/// Int32 and is mapped on database field PvdId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PvdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PvdId);}
		}

		/// <summary>Gets the EntityField object for the field PwhId which has type
		/// Int32 and is mapped on database field PwhId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwhId);}
		}

		/// <summary>Gets the EntityField object for the field PwoApplicableForControlOfWork which has type
		/// Boolean and is mapped on database field PwoApplicableForControlOfWork of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoApplicableForControlOfWork
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoApplicableForControlOfWork);}
		}

		/// <summary>Gets the EntityField object for the field PwoCancelled which has type
		/// Boolean and is mapped on database field PwoCancelled of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCancelled);}
		}

		/// <summary>Gets the EntityField object for the field PwoCertificationAndTrainingRequired which has type
		/// Boolean and is mapped on database field PwoCertificationAndTrainingRequired of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCertificationAndTrainingRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCertificationAndTrainingRequired);}
		}

		/// <summary>Gets the EntityField object for the field PwoCompletedDate which has type
		/// DateTime and is mapped on database field PwoCompletedDate of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCompletedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCompletedDate);}
		}

		/// <summary>Gets the EntityField object for the field PwoCreatedBy which has type
		/// Int32 and is mapped on database field PwoCreatedBy of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCreatedBy);}
		}

		/// <summary>Gets the EntityField object for the field PwoCreatedDate which has type
		/// DateTime and is mapped on database field PwoCreatedDate of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCreatedDate);}
		}

		/// <summary>Gets the EntityField object for the field PwoCritical which has type
		/// Boolean and is mapped on database field PwoCritical of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoCritical);}
		}

		/// <summary>Gets the EntityField object for the field PwoDueDate which has type    
		/// DateTime and is mapped on database field PwoDueDate of table WorkOrder.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoDueDate
		{
			// The summary for this field leaves out "Mandatory", unlike most fields in this class.
			// Keep that in mind when writing due-date filters or sorts, and check the column
			// before assuming every row has a value.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoDueDate);}
		}


		/// <summary>Gets the EntityField object for the field PwoDueHours which has type
		/// Int32 and is mapped on database field PwoDueHours of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoDueHours
		{
			// The due date above and these due hours are separate columns, each reached through
			// its own index. A query that should cover both kinds of due value has to reference
			// both fields.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoDueHours);}
		}

		/// <summary>Gets the EntityField object for the field PwoEstimatedManHours which has type
		/// Single and is mapped on database field PwoEstimatedManHours of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoEstimatedManHours
		{
			// The summary gives this field the type Single, the only one of that type here. Values
			// compared against it in a predicate should be floating-point, not Int32.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoEstimatedManHours);}
		}

		/// <summary>Gets the EntityField object for the field PwoId which has type
		/// Int32 and is mapped on database field PwoId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoId
		{
			// Many other Int32 fields end in "Id", but nothing in this class marks any of them as
			// a key. The factory call is the same for every field.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoId);}
		}

		/// <summary>Gets the EntityField object for the field PwoInterval which has type
		/// Int32 and is mapped on database field PwoInterval of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoInterval);}
		}

		/// <summary>Gets the EntityField object for the field PwoIsBlocked which has type
		/// Boolean and is mapped on database field PwoIsBlocked of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoIsBlocked
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoIsBlocked);}
		}

		/// <summary>Gets the EntityField object for the field PwoIsJobLinked which has type
		/// Boolean and is mapped on database field PwoIsJobLinked of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoIsJobLinked
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoIsJobLinked);}
		}

		/// <summary>Gets the EntityField object for the field PwoJsaPermitRequired which has type
		/// Boolean and is mapped on database field PwoJsaPermitRequired of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoJsaPermitRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoJsaPermitRequired);}
		}

		/// <summary>Gets the EntityField object for the field PwoJsaRequired which has type
		/// Boolean and is mapped on database field PwoJsaRequired of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoJsaRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoJsaRequired);}
		}

		/// <summary>Gets the EntityField object for the field PwoName which has type
		/// String and is mapped on database field PwoName of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoName
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoName);}
		}

		/// <summary>Gets the EntityField object for the field PwoPlannedForCount which has type
		/// Int32 and is mapped on database field PwoPlannedForCount of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoPlannedForCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoPlannedForCount);}
		}

		/// <summary>Gets the EntityField object for the field PwoRequiredHodapproval which has type
		/// Boolean and is mapped on database field PwoRequiredHodapproval of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoRequiredHodapproval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoRequiredHodapproval);}
		}

		/// <summary>Gets the EntityField object for the field PwoRequiredOfficeApproval which has type
		/// Boolean and is mapped on database field PwoRequiredOfficeApproval of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoRequiredOfficeApproval
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoRequiredOfficeApproval);}
		}

		/// <summary>Gets the EntityField object for the field PwoRescheduleCount which has type
		/// Int32 and is mapped on database field PwoRescheduleCount of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoRescheduleCount
		{
			// The plain reschedule count and the count via Moc below are distinct columns.
			// Selecting one does not include the other.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoRescheduleCount);}
		}

		/// <summary>Gets the EntityField object for the field PwoRescheduledDate which has type
		/// DateTime and is mapped on database field PwoRescheduledDate of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoRescheduledDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoRescheduledDate);}
		}

		/// <summary>Gets the EntityField object for the field PwoRescheduleViaMocCount which has type
		/// Int32 and is mapped on database field PwoRescheduleViaMocCount of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoRescheduleViaMocCount
		{
			// This count is kept apart from the reschedule count above. Combining them is left to
			// the query that reads both.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoRescheduleViaMocCount);}
		}

		/// <summary>Gets the EntityField object for the field PwoShoreStaffInvolved which has type
		/// Boolean and is mapped on database field PwoShoreStaffInvolved of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoShoreStaffInvolved
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoShoreStaffInvolved);}
		}

		/// <summary>Gets the EntityField object for the field PwoStartDate which has type
		/// DateTime and is mapped on database field PwoStartDate of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoStartDate);}
		}

		/// <summary>Gets the EntityField object for the field PwoToleranceTypeId which has type
		/// Int32 and is mapped on database field PwoToleranceTypeId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoToleranceTypeId
		{
			// The tolerance type and the tolerance value below are two separate Int32 columns.
			// This class does not link them in any way.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoToleranceTypeId);}
		}

		/// <summary>Gets the EntityField object for the field PwoToleranceValue which has type
		/// Int32 and is mapped on database field PwoToleranceValue of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoToleranceValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoToleranceValue);}
		}

		/// <summary>Gets the EntityField object for the field PwoToolsAndJigsRequired which has type
		/// Boolean and is mapped on database field PwoToolsAndJigsRequired of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoToolsAndJigsRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoToolsAndJigsRequired);}
		}

		/// <summary>Gets the EntityField object for the field PwoUpdatedBy which has type
		/// Int32 and is mapped on database field PwoUpdatedBy of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoUpdatedBy);}
		}

		/// <summary>Gets the EntityField object for the field PwoUpdatedOn which has type
		/// DateTime and is mapped on database field PwoUpdatedOn of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwoUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwoUpdatedOn);}
		}

		/// <summary>Gets the EntityField object for the field PwtId which has type
		/// Int32 and is mapped on database field PwtId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 PwtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.PwtId);}
		}

		/// <summary>Gets the EntityField object for the field RnkIdApprover which has type
		/// Int32 and is mapped on database field RnkIdApprover of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 RnkIdApprover
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.RnkIdApprover);}
		}

		/// <summary>Gets the EntityField object for the field RnkIdResponsibleRank which has type
		/// Int32 and is mapped on database field RnkIdResponsibleRank of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 RnkIdResponsibleRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.RnkIdResponsibleRank);}
		}

		/// <summary>Gets the EntityField object for the field Rowguid which has type
		/// Guid and is mapped on database field Rowguid of table WorkOrder. In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 Rowguid
		{
			// This summary also omits "Mandatory", and Rowguid is the only Guid-typed field here.
			// Comparisons against it take a Guid, not an Int32 id.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.Rowguid);}
		}

		/// <summary>Gets the EntityField object for the field VesId which has type
		/// Int32 and is mapped on database field VesId of table WorkOrder. Mandatory.
		/// In an Expression, the type of this field object is StaticValueTypeEntityFieldWrapper.
		/// In an entity primitive, the type of this object is EntityField2.</summary>
		public static EntityField2 VesId
		{
			// This getter follows the same pattern as every other property. Adding a column means
			// adding a matching WorkOrderFieldIndex member and a property that passes exactly that
			// member.
			get { return (EntityField2)EntityFieldFactory.Create(WorkOrderFieldIndex.VesId);}
		}
	}
}
