/*
 * Exposes each column of ApsExportFileTemplateEntity as a static property that returns an LLBLGen
 * Pro EntityField2, the adapter-style field object that query code can turn into filters, sorts
 * and projections. Every getter hands one member of ApsExportFileTemplateFieldIndex to
 * EntityFieldFactory.Create and casts what comes back, so the enum member is the only link between
 * a property and its column. The class keeps no fields and no state, so the properties can be read
 * in any order. Because every member is static, the empty public constructor is never needed to
 * reach them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsExportFileTemplateEntity</summary>
	public class ApsExportFileTemplateFields
	{
		/// <summary>Creates a new ApsExportFileTemplateFields class</summary>
		public ApsExportFileTemplateFields()
		{
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtActive
		{
			// The cast to EntityField2 is an explicit, checked conversion: if the factory returned
			// an object of any other type, reading AbtActive would throw InvalidCastException
			// instead of yielding null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtActive);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtBankSwiftCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtBankSwiftCode
		{
			// The global:: prefix makes name lookup start at the root namespace, so a type or
			// namespace named SD or EvraTo declared closer to this class cannot take over these
			// references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtBankSwiftCode);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtBracingCharacter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtBracingCharacter
		{
			// Nothing is cached: every read of AbtBracingCharacter calls the factory again, so
			// code that reads the property twice makes two separate factory calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtBracingCharacter);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtCancelled
		{
			// Only the enum argument decides the column; passing a neighbouring member such as
			// ApsExportFileTemplateFieldIndex.AbtActive here would still compile and silently
			// return the wrong field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtCancelled);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtDescription
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtDescription);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtFileNameDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtFileNameDescription
		{
			// Property and enum member share one name; renaming AbtFileNameDescription in the enum
			// stops this line compiling, which points at the property that has to be renamed with
			// it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtFileNameDescription);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtFileNameExtCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtFileNameExtCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtFileNameExtCode);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtFileNamePrefixCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtFileNamePrefixCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtFileNamePrefixCode);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtId
		{
			// AbtId takes the same factory path as every other column here; nothing in this getter
			// marks it as a key, so any key or identity settings come from what the factory builds
			// for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtId);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtIsApstemplate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtIsApstemplate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtIsApstemplate);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtSplitOnDeductionPriority field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtSplitOnDeductionPriority
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtSplitOnDeductionPriority);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtUpdatedBy);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AbtUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbtUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AbtUpdatedOn);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AliIdBatchNumberFormat field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdBatchNumberFormat
		{
			// Properties are ordered alphabetically by name, so their position in this class says
			// nothing about the numeric value of the enum member passed to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AliIdBatchNumberFormat);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AliIdDateFormat field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdDateFormat
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AliIdDateFormat);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AliIdExportFileDestination field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdExportFileDestination
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AliIdExportFileDestination);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.AliIdFileType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdFileType
		{
			// Because this is a static property, a filter can name AliIdFileType without having an
			// ApsExportFileTemplateEntity instance at hand.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.AliIdFileType);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.EndPointSiteSettingKeyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndPointSiteSettingKeyId
		{
			// EndPointSiteSettingKeyId does not carry the Abt or Ali prefixes seen above, but it
			// is wired identically: one enum member goes in and one cast field comes out.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.EndPointSiteSettingKeyId);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.PdtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdtId
		{
			// Adding a column means adding both a member to ApsExportFileTemplateFieldIndex and a
			// getter like this one; the enum member alone does not make a property appear here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.PdtId);}
		}

		/// <summary>Creates a new ApsExportFileTemplateEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class in this set has a Rowguid, yet each reads its own FieldIndex enum,
			// so ApsExportFileTemplateFields.Rowguid and ApsFailedBankTxFields.Rowguid name
			// columns of different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsExportFileTemplateFieldIndex.Rowguid);}
		}
	}
}
