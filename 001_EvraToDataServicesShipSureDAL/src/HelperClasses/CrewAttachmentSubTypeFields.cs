namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAttachmentSubTypeEntity</summary>
	public class CrewAttachmentSubTypeFields
	{
		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsCreatedBy field instance</summary>
		public static EntityField2 AtsCreatedBy
		{
			// Property names keep the Ats prefix of the underlying columns, so the prefix has to
			// match the CrewAttachmentSubTypeFieldIndex member name exactly.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsCreatedBy); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsCreatedOn field instance</summary>
		public static EntityField2 AtsCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsCreatedOn); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsDesc field instance</summary>
		public static EntityField2 AtsDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsDesc); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsId field instance</summary>
		public static EntityField2 AtsId
		{
			// Each call returns a separate instance, so two references to AtsId in one predicate
			// are two distinct objects that point at the same column.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsId); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsUpdatedBy field instance</summary>
		public static EntityField2 AtsUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsUpdatedBy); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.AtsUpdatedOn field instance</summary>
		public static EntityField2 AtsUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.AtsUpdatedOn); }
		}

		/// <summary>Creates a new CrewAttachmentSubTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAttachmentSubTypeFieldIndex.Rowguid); }
		}
	}

}
