namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAssignmentNotificationRejectReasonEntity</summary>
	public class CrewAssignmentNotificationRejectReasonFields
	{
		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			// Each read of a property below builds a fresh field object, so an alias, aggregate or
			// expression set on one instance stays on that instance only. Cache the result in a
			// local if the same configured field must be used twice in a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			// The factory is keyed by the entity's field index enum, so renaming or reordering a
			// member of that enum changes which column every property here resolves to.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// The cast assumes the factory returns the concrete EntityField2 type. If it returns
			// any other implementation, the cast throws an InvalidCastException at the call site.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.Id); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			// Reading this property has no side effects, so predicates can build it freely inside
			// loops at the cost of one allocation per read.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.IsActive); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.Name); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new CrewAssignmentNotificationRejectReasonEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedOn); }
		}
	}

}
