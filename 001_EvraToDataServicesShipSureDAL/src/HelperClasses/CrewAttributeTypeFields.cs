namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAttributeTypeEntity</summary>
	public class CrewAttributeTypeFields
	{
		/// <summary>Creates a new CrewAttributeTypeEntity.AtgActive field instance</summary>
		public static EntityField2 AtgActive
		{
			// Every property follows the same pattern: the index member name equals the property
			// name. The compiler only catches a mismatch if the enum member is missing.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgActive); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgCancelled field instance</summary>
		public static EntityField2 AtgCancelled
		{
			// Active and cancelled are separate columns, each with its own field. A filter on one
			// says nothing about the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgCancelled); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgCreatedBy field instance</summary>
		public static EntityField2 AtgCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgCreatedBy); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgCreatedOn field instance</summary>
		public static EntityField2 AtgCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgCreatedOn); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgDesc field instance</summary>
		public static EntityField2 AtgDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgDesc); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgId field instance</summary>
		public static EntityField2 AtgId
		{
			// AtgId here belongs to CrewAttributeTypeEntity. The field of the same name in
			// CrewAttributeFields belongs to CrewAttributeEntity, so pick the class by the entity
			// being queried.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgId); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgIsForOptimiser field instance</summary>
		public static EntityField2 AtgIsForOptimiser
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgIsForOptimiser); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgUpdatedBy field instance</summary>
		public static EntityField2 AtgUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgUpdatedBy); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.AtgUpdatedOn field instance</summary>
		public static EntityField2 AtgUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.AtgUpdatedOn); }
		}

		/// <summary>Creates a new CrewAttributeTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeTypeFieldIndex.Rowguid); }
		}
	}

}
