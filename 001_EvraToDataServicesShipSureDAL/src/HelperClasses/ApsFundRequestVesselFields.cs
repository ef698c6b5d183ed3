/*
 * Exposes the columns of ApsFundRequestVesselEntity as static EntityField2 properties for LLBLGen
 * Pro query building. Each getter hands its ApsFundRequestVesselFieldIndex member to
 * EntityFieldFactory.Create and casts the result. No state is held, so the properties may be read
 * in any order and without an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsFundRequestVesselEntity</summary>
	public class ApsFundRequestVesselFields
	{
		/// <summary>Creates a new ApsFundRequestVesselFields class</summary>
		public ApsFundRequestVesselFields()
		{
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfrId
		{
			// This AfrId reads ApsFundRequestVesselFieldIndex, so it is distinct from
			// ApsFundRequestFields.AfrId; with both classes imported, qualify by class name to be
			// sure which entity's column is used.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfrId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvCancelled);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvCreatedBy
		{
			// Each read of AfvCreatedBy makes its own factory call; nothing here caches the
			// returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvCreatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvCreatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvFundsRequestEmailRequired field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvFundsRequestEmailRequired
		{
			// AfvFundsRequestEmailRequired is chosen only by its enum member; pointing at a
			// neighbour such as AfvCreatedOn would compile and quietly expose the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvFundsRequestEmailRequired);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvId
		{
			// AfvId follows the same factory path as the data columns; nothing in the getter marks
			// it as a key.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvUpdatedBy);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AfvUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfvUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AfvUpdatedOn);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AliIdFundRequestStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdFundRequestStatus
		{
			// The explicit cast throws InvalidCastException if the factory returns something other
			// than an EntityField2 for AliIdFundRequestStatus, so a type mismatch surfaces on the
			// first read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AliIdFundRequestStatus);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.AvpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpId
		{
			// Properties are ordered alphabetically, so AvpId's place after AliIdFundRequestStatus
			// implies nothing about the enum value sent to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.AvpId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// Being static, CurId can appear in a filter such as ApsFundRequestVesselFields.CurId
			// == someId, which LLBLGen Pro turns into a predicate through EntityField2's operator
			// overloads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.CurId);}
		}

		/// <summary>Creates a new ApsFundRequestVesselEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid resolves through ApsFundRequestVesselFieldIndex and therefore names this
			// entity's column, not the Rowguid of any other field class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsFundRequestVesselFieldIndex.Rowguid);}
		}
	}
}
