/*
 * Exposes the columns of ApsFundRequestEntity as static EntityField2 properties. Each getter calls
 * EntityFieldFactory.Create with its ApsFundRequestFieldIndex member and casts the result. The
 * class stores nothing, so reads are independent and can happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsFundRequestEntity</summary>
	public class ApsFundRequestFields
	{
		/// <summary>Creates a new ApsFundRequestFields class</summary>
		public ApsFundRequestFields()
		{
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfcIdApsCrewingOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfcIdApsCrewingOffice
		{
			// AfcIdApsCrewingOffice is chosen only by the enum member passed in; the explicit cast
			// then throws InvalidCastException if the factory's result is not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfcIdApsCrewingOffice);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfoIdFundingOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfoIdFundingOffice
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfoIdFundingOffice);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrAllotmentMonth field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrAllotmentMonth
		{
			// Being static, AfrAllotmentMonth can be used in a filter or sort without creating an
			// ApsFundRequestEntity or an instance of this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrAllotmentMonth);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrCancelled);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrCreatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrCreatedOn
		{
			// Every read of AfrCreatedOn calls the factory anew; no field object is kept in this
			// class between calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrCreatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrFundRequestReference field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrFundRequestReference
		{
			// Passing a neighbouring member such as AfrId here would compile yet expose the wrong
			// column, so the argument must mirror the property name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrFundRequestReference);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrId
		{
			// ApsFundRequestVesselFields also has an AfrId, but that one reads
			// ApsFundRequestVesselFieldIndex; where both classes are in scope, qualify the
			// property with its class name to get the intended entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrId);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrUpdatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.AfrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrUpdatedOn
		{
			// A new column needs both a member in ApsFundRequestFieldIndex and a getter here;
			// adding only the enum member leaves no property for it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.AfrUpdatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid resolves through ApsFundRequestFieldIndex, so it names this entity's column
			// and not the same-named column of any other field class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestFieldIndex.Rowguid);}
		}
	}
}
