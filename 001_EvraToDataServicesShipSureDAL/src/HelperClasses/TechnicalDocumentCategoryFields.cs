/*
 * Exposes the seven fields of the technical document category entity as static EntityField2
 * properties for query building. Each getter hands the matching
 * TechnicalDocumentCategoryFieldIndex member to EntityFieldFactory.Create and casts what comes
 * back. Every read calls the factory again, and the class holds no data of its own. Properties
 * appear in alphabetical order of name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TechnicalDocumentCategoryEntity</summary>
	public class TechnicalDocumentCategoryFields
	{
		/// <summary>Creates a new TechnicalDocumentCategoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Built from TechnicalDocumentCategoryFieldIndex.Rowguid. The descriptor is tied to
			// this entity even though other classes offer a Rowguid property with the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcCategoryDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcCategoryDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcCategoryDesc);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcCreatedBy
		{
			// The Created and Updated pairs each map By and On to separate enum members, so there
			// are four independent factory calls for the audit-style fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcCreatedBy);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcCreatedOn);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcId
		{
			// TdcId is built from TechnicalDocumentCategoryFieldIndex here.
			// TechnicalDocumentFields.TdcId comes from TechnicalDocumentFieldIndex and so refers
			// to the document entity's field, not this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcId);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcUpdatedBy);}
		}

		/// <summary>Creates a new TechnicalDocumentCategoryEntity.TdcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcUpdatedOn
		{
			// As with every getter in this class, only the enum member inside Create decides the
			// field returned. A copied getter needs that member changed to match its new name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentCategoryFieldIndex.TdcUpdatedOn);}
		}
	}
}
