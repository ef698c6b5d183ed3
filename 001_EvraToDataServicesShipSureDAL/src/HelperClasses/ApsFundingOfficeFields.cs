/*
 * Exposes the columns of ApsFundingOfficeEntity as static EntityField2 properties. Each getter
 * passes one ApsFundingOfficeFieldIndex member to EntityFieldFactory.Create and casts the result,
 * and no state is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsFundingOfficeEntity</summary>
	public class ApsFundingOfficeFields
	{
		/// <summary>Creates a new ApsFundingOfficeFields class</summary>
		public ApsFundingOfficeFields()
		{
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoActive
		{
			// AfoActive and AfoCancelled are separate enum members and separate columns; this
			// getter only maps the index and applies no rule linking the two flags.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoActive);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoCancelled);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoFundingOfficeName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoFundingOfficeName
		{
			// The explicit cast throws InvalidCastException if the factory returns anything other
			// than an EntityField2 for AfoFundingOfficeName.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoFundingOfficeName);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoFundRequestEmailAddress field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoFundRequestEmailAddress
		{
			// Passing a neighbouring member such as AfoFundingOfficeName here would compile yet
			// expose the wrong column, so the argument must match the property name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoFundRequestEmailAddress);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoId
		{
			// AfoId is produced like every other column; nothing in this getter marks it as a key.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoId);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoUpdatedBy);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.AfoUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoUpdatedOn
		{
			// Each read of AfoUpdatedOn calls the factory again; the class keeps no cached field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.AfoUpdatedOn);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ApsFundingOfficeEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// SitId comes last because properties are ordered alphabetically; its position says
			// nothing about the enum value the factory receives.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundingOfficeFieldIndex.SitId);}
		}
	}
}
