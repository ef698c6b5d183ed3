///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity: ComponentWorkOrdersProjection</summary>
	public class ComponentWorkOrdersProjectionFields
	{
		/// <summary>Creates a new ComponentWorkOrdersProjectionFields class</summary>
		public ComponentWorkOrdersProjectionFields()
		{
		}

		/// <summary>Creates a new EntityField2 instance for the WorkOrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderId
		{
			// Same pattern as the search fields: each read builds a fresh EntityField2 from this
			// class's own index enum. Indexes from the other projection are not valid here, even
			// where the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.WorkOrderId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the PstId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.PstId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the PgrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.PgrId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the PtrParentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrParentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.PtrParentId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
		{
			// ComponentId and ComponentName have the same names in ComponentSearhProjectionFields,
			// but they resolve through ComponentWorkOrdersProjectionFieldIndex. Don't use them
			// across the two result sets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ComponentName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobName);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the StatusShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode
		{
			// StatusShortCode, WorkOrderStatusId and WostatusDescription are three distinct
			// fields. Filtering on the id does not limit the code or the description values unless
			// the query adds that itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.StatusShortCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the WorkOrderStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.WorkOrderStatusId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the WostatusDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WostatusDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.WostatusDescription);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobTypeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobTypeId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobTypeShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobTypeShortCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobTypeDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobTypeDescription);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the IsJobCritical field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsJobCritical
		{
			// IsJobCritical and IsComponentCritical come from separate index members. One can be
			// used as a filter without the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.IsJobCritical);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ResponsibleRankId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ResponsibleRankShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankShortCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ResponsibleRankDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponsibleRankDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankDescription);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the FrequencyTypeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.FrequencyTypeId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the FrequencyFromRangeValue field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyFromRangeValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.FrequencyFromRangeValue);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the Frequency field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Frequency
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.Frequency);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the FrequencyType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.FrequencyType);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the FrequencyTypeShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrequencyTypeShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.FrequencyTypeShortCode);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the DueDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// DueDate, FromRangeDueDate, ToRangeDueDate and RescheduledDate are four separate
			// fields. A sort on DueDate does not take the range or reschedule dates into account.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.DueDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the FromRangeDueDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromRangeDueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.FromRangeDueDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the ToRangeDueDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToRangeDueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.ToRangeDueDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduledDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduledDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduledDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the LastCompletedDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastCompletedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.LastCompletedDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the WocompleteDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WocompleteDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.WocompleteDate);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JobIntervalTypeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JobIntervalTypeId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the LeftHours field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeftHours
		{
			// LeftHours is exposed as-is through its index member. Nothing in this class derives
			// or adjusts it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.LeftHours);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the IsComponentCritical field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsComponentCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.IsComponentCritical);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduleCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleCount
		{
			// RescheduleCount, RescheduleType, RescheduleStatus, RescheduleRequestNumber and
			// RescheduleRequestSortIndex each map to their own index member. Sorting by request
			// number and sorting by the sort index are two different orderings.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduleCount);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the DwoId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DwoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.DwoId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the WorkOrderIndicationId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderIndicationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.WorkOrderIndicationId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JsaRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaRequired
		{
			// JsaRequired, JsaPermitRequired and MappedJsaId are separate fields. A query has to
			// combine them itself if it needs more than one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JsaRequired);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the JsaPermitRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsaPermitRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.JsaPermitRequired);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the MappedJsaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedJsaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.MappedJsaId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduleType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduleType);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduleStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduleStatus);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the PorId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.PorId);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduleRequestNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleRequestNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduleRequestNumber);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RescheduleRequestSortIndex field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RescheduleRequestSortIndex
		{
			// RescheduleRequestSortIndex is a field of its own, separate from
			// RescheduleRequestNumber. Use it when the sort order should follow that index, not
			// the request number.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RescheduleRequestSortIndex);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the RequestNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.RequestNumber);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the Cmttask field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cmttask
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.Cmttask);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the HasAllocatedSpares field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAllocatedSpares
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.HasAllocatedSpares);}
		}
		
		/// <summary>Creates a new EntityField2 instance for the TotalRecords field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords here uses ComponentWorkOrdersProjectionFieldIndex.TotalRecords, not the
			// member of the same name in the search projection.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ComponentWorkOrdersProjectionFieldIndex.TotalRecords);}
		}
		
	}
}
