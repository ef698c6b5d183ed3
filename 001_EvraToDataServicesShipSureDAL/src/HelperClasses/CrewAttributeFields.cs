namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAttributeEntity</summary>
	public class CrewAttributeFields
	{
		/// <summary>Creates a new CrewAttributeEntity.AtgId field instance</summary>
		public static EntityField2 AtgId
		{
			// AtgId on this entity and AtgId on CrewAttributeTypeFields come from different index
			// enums. They yield fields bound to different entities, even though the names match,
			// and a join between them needs both.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AtgId); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttActive field instance</summary>
		public static EntityField2 AttActive
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttActive); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttCreatedBy field instance</summary>
		public static EntityField2 AttCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttCreatedBy); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttCreatedOn field instance</summary>
		public static EntityField2 AttCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttCreatedOn); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttDataType field instance</summary>
		public static EntityField2 AttDataType
		{
			// Only the column mapping comes back here. Any interpretation of the data type value
			// is left to the code that reads the fetched entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttDataType); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttDefaultValue field instance</summary>
		public static EntityField2 AttDefaultValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttDefaultValue); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttDesc field instance</summary>
		public static EntityField2 AttDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttDesc); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttId field instance</summary>
		public static EntityField2 AttId
		{
			// AttId is also exposed by CrewAttributeLookupValueFields and
			// CrewAttributeValueFields, each through its own index enum. Use the class whose
			// entity the predicate targets.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttId); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttInputFieldSize field instance</summary>
		public static EntityField2 AttInputFieldSize
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttInputFieldSize); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttInputMask field instance</summary>
		public static EntityField2 AttInputMask
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttInputMask); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttMultiple field instance</summary>
		public static EntityField2 AttMultiple
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttMultiple); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttNullable field instance</summary>
		public static EntityField2 AttNullable
		{
			// This describes the column, not a nullability rule on the field object. Comparisons
			// against null still need the framework's null predicate rather than an equality with
			// a null value.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttNullable); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttShowOnContract field instance</summary>
		public static EntityField2 AttShowOnContract
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttShowOnContract); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttUpdatedBy field instance</summary>
		public static EntityField2 AttUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttUpdatedBy); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttUpdatedOn field instance</summary>
		public static EntityField2 AttUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttUpdatedOn); }
		}

		/// <summary>Creates a new CrewAttributeEntity.AttValidationRule field instance</summary>
		public static EntityField2 AttValidationRule
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.AttValidationRule); }
		}

		/// <summary>Creates a new CrewAttributeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// A new instance comes back on every read, as with the other properties, so changes
			// made to one Rowguid field never leak into another query.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeFieldIndex.Rowguid); }
		}
	}

}
