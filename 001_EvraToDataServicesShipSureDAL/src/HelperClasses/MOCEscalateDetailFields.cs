/*
 * Exposes static properties that each return an LLBLGen EntityField2 for one column of
 * MOCEscalateDetailEntity. Each property gets its field by passing the matching
 * MOCEscalateDetailFieldIndex member to EntityFieldFactory.Create and casting the result. The
 * class keeps no state and caches nothing, so every property read calls the factory again. Callers
 * use these fields to name columns when they build filters, sort clauses or projections in
 * adapter-style queries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MOCEscalateDetailEntity</summary>
	public class MOCEscalateDetailFields
	{
		/// <summary>Creates a new MOCEscalateDetailEntity.MedApprovedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedApprovedOn
		{
			// The explicit cast narrows the factory result to EntityField2. If the factory
			// returned a different field type for this index, reading the property would throw
			// InvalidCastException instead of quietly giving null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedApprovedOn);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedComment);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedCreatedBy);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedCreatedOn);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedDeleted
		{
			// As with every getter here, the result depends only on the enum member passed in. If
			// this property were paired with a neighbouring index member by mistake, the code
			// would still compile and queries would silently point at the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedDeleted);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedEscalateReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedEscalateReason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedEscalateReason);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedId
		{
			// MedId also appears on MOCEscalationTaskDetailFields, but this getter passes
			// MOCEscalateDetailFieldIndex, so it names this entity's column. A filter that uses
			// both properties needs the two entities joined in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedId);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedUpdatedBy);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MedUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MedUpdatedOn);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MoaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaId
		{
			// The factory and index enum are written with fully qualified names instead of using
			// directives. Moving either of them to another namespace therefore means editing every
			// getter in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MoaId);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.MoaIdEscalationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdEscalationType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.MoaIdEscalationType);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.ModId);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class in this folder has a Rowguid property. All of them share the same
			// static type, so the compiler cannot catch MocHazardFields.Rowguid used where this
			// entity's Rowguid was meant. Check the class prefix when copying query code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.UsrIdEscalateTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIdEscalateTo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.UsrIdEscalateTo);}
		}

		/// <summary>Creates a new MOCEscalateDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also exists on MOCEscalationTaskDetailFields. The two properties are not
			// interchangeable, because each one resolves through its own entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MOCEscalateDetailFieldIndex.VesId);}
		}
	}
}
