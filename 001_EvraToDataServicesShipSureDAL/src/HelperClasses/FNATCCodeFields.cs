namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNATCCodeEntity</summary>
	public class FNATCCodeFields
	{
		/// <summary>Creates a new FNATCCodeEntity.AccCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCode
		{
			// A fresh field instance is built on every read. AccCode and AccId are different
			// indexes, and AccId is the one FNAuxFlagMaintainanceAuditLogFields.AccId shares a
			// name with, so joins need the field objects from both classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccCode); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccCreatedBy); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccCreatedOn); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccDescription); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccGuidelinesCriteria field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccGuidelinesCriteria
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccGuidelinesCriteria); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The AccId name appears in two entities. Each class routes it through its own
			// FieldIndex enum, which picks the entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccId); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccIsDeleted
		{
			// Rows are marked with this flag rather than left out, so lookups that should skip
			// them need an explicit predicate on it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccIsDeleted); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccUpdatedBy); }
		}

		/// <summary>Creates a new FNATCCodeEntity.AccUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.AccUpdatedOn); }
		}

		/// <summary>Creates a new FNATCCodeEntity.ActId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActId
		{
			// ActId and CntId are exposed as plain fields, with no relation object here. Joining
			// on them means building the predicate by hand.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.ActId); }
		}

		/// <summary>Creates a new FNATCCodeEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.CntId); }
		}

		/// <summary>Creates a new FNATCCodeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNATCCodeFieldIndex.Rowguid); }
		}
	}
}
