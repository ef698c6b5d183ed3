/*
 * Gives typed access to the DocManSubscriptionVessel entity's columns by turning each
 * DocManSubscriptionVesselFieldIndex member into an EntityField2 through
 * EntityFieldFactory.Create. Each property is an independent, stateless call, so reading one never
 * affects another and they can be used in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocManSubscriptionVesselEntity</summary>
	public class DocManSubscriptionVesselFields
	{
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DmId
		{
			// The file has no using directives, so DocManSubscriptionVesselFieldIndex is resolved
			// through the enclosing namespaces, while the factory is named in full. Moving this
			// class to another namespace could break the unqualified enum reference.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DmId);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvCreatedBy);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvCreatedOn);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvId
		{
			// Each read calls the factory again instead of returning a stored object. A caller
			// that needs the same field several times in one query can keep the result in a local
			// rather than re-reading the property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvId);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvIsDeleted
		{
			// DsvIsDeleted is exposed like any other column, and this class applies no filtering
			// of its own. Queries that should leave out rows by this flag must add a predicate on
			// this field themselves.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvIsDeleted);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvUpdatedBy);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.DsvUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsvUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.DsvUpdatedOn);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new DocManSubscriptionVesselEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The properties follow alphabetical order, so VesId sorts after Rowguid. Adding a
			// column means adding its index member and a getter of this same shape.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(DocManSubscriptionVesselFieldIndex.VesId);}
		}
	}
}
