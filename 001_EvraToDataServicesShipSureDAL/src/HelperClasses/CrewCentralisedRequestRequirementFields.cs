/*
 * Supplies EntityField2 objects for fields of CrewCentralisedRequestRequirementEntity so that
 * LLBLGen Pro queries can name them in filters, sorts and projections. Each static getter forwards
 * one CrewCentralisedRequestRequirementFieldIndex member to EntityFieldFactory.Create and casts
 * the result. The mapping to columns and types is left to the factory. The class holds no fields
 * of its own, so the getters share no state and can be called in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCentralisedRequestRequirementEntity
	/// </summary>
	public class CrewCentralisedRequestRequirementFields
	{
		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.DocId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			// DocId and DueDays lack the Rqr prefix that the other properties use, but they are
			// produced in exactly the same way, and only the index member decides the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.DocId);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.DueDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDays
		{
			// The getter carries no numeric range or unit for DueDays. Any such rule must be
			// enforced where values are set or compared, since this property only names the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.DueDays);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrActive
		{
			// Filtering on RqrActive needs a predicate built around this field object. The getter
			// returns the field itself, not the stored flag of any row.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrActive);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrCreatedBy);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrCreatedOn);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrDesc);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrId
		{
			// Keep the property name and the enum member in step when adding a field. A property
			// that passes the wrong member compiles cleanly and yields a different field at
			// runtime.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrId);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrType);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedBy);}
		}

		/// <summary>Creates a new CrewCentralisedRequestRequirementEntity.RqrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RqrUpdatedOn
		{
			// Like the rest, this getter calls the factory again on each read. Nothing here caches
			// the field, so the cost and identity of the result depend on EntityFieldFactory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedOn);}
		}
	}
}
