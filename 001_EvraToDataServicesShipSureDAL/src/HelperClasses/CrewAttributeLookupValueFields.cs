namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAttributeLookupValueEntity</summary>
	public class CrewAttributeLookupValueFields
	{
		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlCancelled field instance</summary>
		public static EntityField2 AtlCancelled
		{
			// All properties in this class resolve through CrewAttributeLookupValueFieldIndex.
			// Copying one from another Fields class without changing the enum would bind it to the
			// wrong entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlCancelled); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlCreatedBy field instance</summary>
		public static EntityField2 AtlCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlCreatedBy); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlCreatedOn field instance</summary>
		public static EntityField2 AtlCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlCreatedOn); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlId field instance</summary>
		public static EntityField2 AtlId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlId); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlLookupValue field instance</summary>
		public static EntityField2 AtlLookupValue
		{
			// Each read allocates a new field, so a query that sorts and filters on this column
			// builds two independent instances.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlLookupValue); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlUpdatedBy field instance</summary>
		public static EntityField2 AtlUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlUpdatedBy); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AtlUpdatedOn field instance</summary>
		public static EntityField2 AtlUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AtlUpdatedOn); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.AttId field instance</summary>
		public static EntityField2 AttId
		{
			// AttId here is keyed by the lookup-value index enum. Pairing it with
			// CrewAttributeFields.AttId gives two fields from different entities, suited to a
			// join.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.AttId); }
		}

		/// <summary>Creates a new CrewAttributeLookupValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeLookupValueFieldIndex.Rowguid); }
		}
	}

}
