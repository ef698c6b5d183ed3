/*
 * Supplies static EntityField2 handles for the columns of MOCTaskDocumentChecklistEntity. Each
 * getter passes one MOCTaskDocumentChecklistFieldIndex member to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class has no state, so reads can happen in any order and
 * each one reaches the factory again. The class is named MOCTaskDocumentChecklistFields,
 * capitalised differently from the file name, and code must use the class name as written.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MOCTaskDocumentChecklistEntity</summary>
	public class MOCTaskDocumentChecklistFields
	{
		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MoaIdChecklist field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdChecklist
		{
			// MoaIdChecklist and MoaIdChecklistStatus are separate fields. The shorter name is a
			// prefix of the longer, so check the exact enum member when editing either getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MoaIdChecklistStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaIdChecklistStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcCreatedBy);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcCreatedOn);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcDeleted);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcDescription);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcId
		{
			// MtcId and MtdId both exist here and differ by one letter. Each passes its own
			// MOCTaskDocumentChecklistFieldIndex member, and mixing them up would compile but
			// select the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcId);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcIsRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcIsRequired
		{
			// MtcIsRequired, like every property here, only returns a field descriptor. The class
			// reads no row values and makes no decision based on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcIsRequired);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcUpdatedBy);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtcUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtcUpdatedOn);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.MtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtdId
		{
			// This MtdId is a MOCTaskDocumentChecklistEntity field that shares its name with
			// MocTaskBreakDownFields.MtdId. Comparing the two in a predicate pairs fields from two
			// entities, each taken from its own helper class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.MtdId);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new MOCTaskDocumentChecklistEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// As with the other properties, VesId's cast throws InvalidCastException if the
			// factory returns a non-null object of another type. Any property added after it also
			// needs a matching enum member, or the file will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MOCTaskDocumentChecklistFieldIndex.VesId);}
		}
	}
}
