namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAttributeValueEntity</summary>
	public class CrewAttributeValueFields
	{
		/// <summary>Creates a new CrewAttributeValueEntity.AtbCancelled field instance</summary>
		public static EntityField2 AtbCancelled
		{
			// Properties resolve through CrewAttributeValueFieldIndex only. The same name in
			// another Fields class maps to another entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbCancelled); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbCreatedBy field instance</summary>
		public static EntityField2 AtbCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbCreatedBy); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbCreatedOn field instance</summary>
		public static EntityField2 AtbCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbCreatedOn); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbId field instance</summary>
		public static EntityField2 AtbId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbId); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbUpdatedBy field instance</summary>
		public static EntityField2 AtbUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbUpdatedBy); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbUpdatedOn field instance</summary>
		public static EntityField2 AtbUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbUpdatedOn); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbValue field instance</summary>
		public static EntityField2 AtbValue
		{
			// AtbValue and the typed Boolean, Date and Numeric variants are separate columns.
			// Filtering on one does not consult the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbValue); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbValueBoolean field instance</summary>
		public static EntityField2 AtbValueBoolean
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbValueBoolean); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbValueDate field instance</summary>
		public static EntityField2 AtbValueDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbValueDate); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AtbValueNumeric field instance</summary>
		public static EntityField2 AtbValueNumeric
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AtbValueNumeric); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.AttId field instance</summary>
		public static EntityField2 AttId
		{
			// AttId, CrwId and SetId have no Atb prefix but are still columns of this entity,
			// because they resolve through this entity's index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.AttId); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Each read returns a new field instance, so a predicate that compares CrwId against
			// several values can take a fresh one each time without shared state.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new CrewAttributeValueEntity.SetId field instance</summary>
		public static EntityField2 SetId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttributeValueFieldIndex.SetId); }
		}
	}

}
