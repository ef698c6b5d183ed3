namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmWorkOrderReasonEntity
	/// </summary>
public class PpmWorkOrderReasonFields
{
	/// <summary>
	/// Creates a new PwrId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrId
	{
		// Each read of this property calls the factory again, since nothing is cached in this
		// class. Take the field once into a local when the same handle is used in several places
		// of one query.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrId);}
	}
	
	/// <summary>
	/// Creates a new PwrDescription field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrDescription
	{
		// The explicit cast turns the factory result into EntityField2. If the factory ever
		// returned another field type for this index, the error would surface as an
		// InvalidCastException at run time, not at compile time.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrDescription);}
	}
	
	/// <summary>
	/// Creates a new PwrApplicableForResc field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrApplicableForResc
	{
		// The index value passed to the factory has to come from PpmWorkOrderReasonFieldIndex. The
		// index type is what binds the handle to this entity, not the property name.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrApplicableForResc);}
	}
	
	/// <summary>
	/// Creates a new PwrOverrideRescheduleRule field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrOverrideRescheduleRule
	{
		// This handle and PwrApplicableForResc above are separate columns, each with its own index
		// member. Keep the property and the index member paired when renaming either one.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrOverrideRescheduleRule);}
	}
	
	/// <summary>
	/// Creates a new PwrParam field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrParam
	{
		// The handle comes from the same factory call pattern as its siblings. A new column needs
		// a matching PpmWorkOrderReasonFieldIndex member before a property like this one can
		// compile.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrParam);}
	}
	
	/// <summary>
	/// Creates a new PwrDeleted field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrDeleted
	{
		// This is the Deleted column of the reason entity. Filters meant to act on deleted reason
		// rows must use this handle, not the Deleted handle of another class.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrDeleted);}
	}
	
	/// <summary>
	/// Creates a new Rowguid field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
	{
		// Rowguid is also declared in the rescheduled, symptom and type classes, each built from
		// its own index enum. Use the one from the class of the entity being queried, because the
		// handles are not interchangeable even though the names match.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.Rowguid);}
	}
	
	/// <summary>
	/// Creates a new PwrUpdatedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrUpdatedBy
	{
		// The audit fields follow the same single factory call with this entity's index. Nothing
		// here adds or alters values; the handle only names the column.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrUpdatedBy);}
	}
	
	/// <summary>
	/// Creates a new PwrUpdatedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrUpdatedOn
	{
		// This is the last member of the reason class. Its index member must exist in
		// PpmWorkOrderReasonFieldIndex for the file to compile.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderReasonFieldIndex.PwrUpdatedOn);}
	}
}


	/// <summary>
	/// Field Creation Class for entity PpmWorkOrderRescheduledEntity
	/// </summary>
public class PpmWorkOrderRescheduledFields
{
	/// <summary>
	/// Creates a new PorId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorId
	{
		// The handles in this class are built from PpmWorkOrderRescheduledFieldIndex. A member
		// from another entity's index enum would not match the parameter type that the factory
		// overload expects for this entity.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorId);}
	}
	
	/// <summary>
	/// Creates a new PwhId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId
	{
		// PwhId and PwhIdParentWorkOrder, next, are two distinct columns of this entity with
		// separate index members. Swapping them in a filter would still compile, yet it would
		// compare against the wrong column.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PwhId);}
	}
	
	/// <summary>
	/// Creates a new PwhIdParentWorkOrder field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhIdParentWorkOrder
	{
		// This handle goes to its own index member, not to the one for PwhId, even though both
		// names share the Pwh prefix.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder);}
	}
	
	/// <summary>
	/// Creates a new PwoId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
	{
		// The handle is created fresh from the factory on each access, the same as every other
		// property here.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PwoId);}
	}
	
	/// <summary>
	/// Creates a new PwrId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwrId
	{
		// This PwrId shares its name with PpmWorkOrderReasonFields.PwrId, but it is built from the
		// rescheduled entity's index. Through it, a query reaches the column on this entity, not
		// the one on the reason entity. A join or relation between the two needs both handles, one
		// from each class.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PwrId);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedOn
	{
		// The Requested, Approved and Original variants in this class are separate columns, each
		// with its own index member. Pick the one that matches the stage being filtered.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedOn);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedOn
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedOn);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedInterval
	{
		// PorApprovedInterval, PorOriginalInterval and PorRequestedInterval are three different
		// columns. Each maps to its own index member.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedInterval);}
	}
	
	/// <summary>
	/// Creates a new PorOriginalInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorOriginalInterval
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorOriginalInterval);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedInterval
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedInterval);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedFromDueDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedFromDueDate
	{
		// The FromDueDate and FromInterval properties come in Approved, Original and Requested
		// triples. Each of the six maps to a different index member, so keep them paired correctly
		// when editing.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedFromDueDate);}
	}
	
	/// <summary>
	/// Creates a new PorOriginalFromDueDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorOriginalFromDueDate
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorOriginalFromDueDate);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedFromDueDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedFromDueDate
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedFromDueDate);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedFromInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedFromInterval
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedFromInterval);}
	}
	
	/// <summary>
	/// Creates a new PorOriginalFromInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorOriginalFromInterval
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorOriginalFromInterval);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedFromInterval field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedFromInterval
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedFromInterval);}
	}
	
	/// <summary>
	/// Creates a new PorDueDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorDueDate
	{
		// PorDueDate and PorRequestedDueDate, next, are distinct columns that differ only by the
		// Requested part of their names.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorDueDate);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedDueDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedDueDate
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedDueDate);}
	}
	
	/// <summary>
	/// Creates a new PorIsAcknowledged field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorIsAcknowledged
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorIsAcknowledged);}
	}
	
	/// <summary>
	/// Creates a new PorRescheduledDate field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRescheduledDate
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRescheduledDate);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedBy
	{
		// The By columns here (RequestedBy, ApprovedBy, ApproverExtendedBy, ExtendedBy) are
		// separate handles. ApproverExtendedBy and ExtendedBy must not be confused when renaming.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedBy);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedBy);}
	}
	
	/// <summary>
	/// Creates a new PorApproverExtendedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApproverExtendedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApproverExtendedBy);}
	}
	
	/// <summary>
	/// Creates a new PorExtendedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorExtendedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorExtendedBy);}
	}
	
	/// <summary>
	/// Creates a new PorApproverRemark field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApproverRemark
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApproverRemark);}
	}
	
	/// <summary>
	/// Creates a new PorRequestNumber field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestNumber
	{
		// PorRequestNumber and PorRequestId, next, are different columns with separate index
		// members.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestNumber);}
	}
	
	/// <summary>
	/// Creates a new PorRequestId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestId
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestId);}
	}
	
	/// <summary>
	/// Creates a new PorReason field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorReason
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorReason);}
	}
	
	/// <summary>
	/// Creates a new PorApprovedByRoleIdentifier field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorApprovedByRoleIdentifier
	{
		// The RoleIdentifier handles for the approver and the requester are separate. Each one
		// takes its own index member.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier);}
	}
	
	/// <summary>
	/// Creates a new PorRequestedByRoleIdentifier field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorRequestedByRoleIdentifier
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier);}
	}
	
	/// <summary>
	/// Creates a new PorActive field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorActive
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorActive);}
	}
	
	/// <summary>
	/// Creates a new MlaIdRescheduleType field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdRescheduleType
	{
		// The names MlaIdRescheduleType and MlaIdStatus, below, share a prefix, but they are
		// distinct columns on this entity.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType);}
	}
	
	/// <summary>
	/// Creates a new PjiId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PjiId);}
	}
	
	/// <summary>
	/// Creates a new MlaIdStatus field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdStatus
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.MlaIdStatus);}
	}
	
	/// <summary>
	/// Creates a new Rowguid field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
	{
		// This Rowguid belongs to the rescheduled entity because its index comes from
		// PpmWorkOrderRescheduledFieldIndex.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.Rowguid);}
	}
	
	/// <summary>
	/// Creates a new PorUpdatedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorUpdatedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorUpdatedBy);}
	}
	
	/// <summary>
	/// Creates a new PorUpdatedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorUpdatedOn
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorUpdatedOn);}
	}
	
	/// <summary>
	/// Creates a new PorSortIndex field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorSortIndex
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorSortIndex);}
	}
	
	/// <summary>
	/// Creates a new PorIsHistoryMapped field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorIsHistoryMapped
	{
		// The three Is...mapped flags each pair with a Chk...comment handle further down. All six
		// are independent columns with separate index members.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorIsHistoryMapped);}
	}
	
	/// <summary>
	/// Creates a new PorIsShipWomapped field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorIsShipWomapped
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorIsShipWomapped);}
	}
	
	/// <summary>
	/// Creates a new PorIsRamapped field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorIsRamapped
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorIsRamapped);}
	}
	
	/// <summary>
	/// Creates a new PorChkHistoryComment field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorChkHistoryComment
	{
		// The comment handles follow the same order as the mapped flags above: History, ShipWo,
		// then Ra.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorChkHistoryComment);}
	}
	
	/// <summary>
	/// Creates a new PorChkShipWocomment field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorChkShipWocomment
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorChkShipWocomment);}
	}
	
	/// <summary>
	/// Creates a new PorChkRacomment field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PorChkRacomment
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderRescheduledFieldIndex.PorChkRacomment);}
	}
}


	/// <summary>
	/// Field Creation Class for entity PpmWorkOrderSymptomEntity
	/// </summary>
public class PpmWorkOrderSymptomFields
{
	/// <summary>
	/// Creates a new PwsId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsId
	{
		// This is the symptom entity. Every handle in this class takes its index from
		// PpmWorkOrderSymptomFieldIndex.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.PwsId);}
	}
	
	/// <summary>
	/// Creates a new PwsDescription field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsDescription
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.PwsDescription);}
	}
	
	/// <summary>
	/// Creates a new PwsDeleted field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsDeleted
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.PwsDeleted);}
	}
	
	/// <summary>
	/// Creates a new Rowguid field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
	{
		// This Rowguid is the symptom entity's own column and cannot stand in for the Rowguid of
		// the reason, rescheduled or type classes.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.Rowguid);}
	}
	
	/// <summary>
	/// Creates a new PwsUpdatedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsUpdatedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.PwsUpdatedBy);}
	}
	
	/// <summary>
	/// Creates a new PwsUpdatedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsUpdatedOn
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderSymptomFieldIndex.PwsUpdatedOn);}
	}
}


	/// <summary>
	/// Field Creation Class for entity PpmWorkOrderTypeEntity
	/// </summary>
public class PpmWorkOrderTypeFields
{
	/// <summary>
	/// Creates a new PwtId field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtId
	{
		// This is the type entity. Every handle in this class takes its index from
		// PpmWorkOrderTypeFieldIndex.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtId);}
	}
	
	/// <summary>
	/// Creates a new PwtDescription field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtDescription
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtDescription);}
	}
	
	/// <summary>
	/// Creates a new PwtShortCode field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtShortCode
	{
		// PwtShortCode has its own index member and is separate from PwtDescription.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtShortCode);}
	}
	
	/// <summary>
	/// Creates a new PwtDeleted field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtDeleted
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtDeleted);}
	}
	
	/// <summary>
	/// Creates a new Rowguid field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
	{
		// This Rowguid is built from the type entity's own index, so it names the column on the
		// type entity only.
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.Rowguid);}
	}
	
	/// <summary>
	/// Creates a new PwtUpdatedBy field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtUpdatedBy
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtUpdatedBy);}
	}
	
	/// <summary>
	/// Creates a new PwtUpdatedOn field instance
	/// </summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwtUpdatedOn
	{
		get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderTypeFieldIndex.PwtUpdatedOn);}
	}
}
}
