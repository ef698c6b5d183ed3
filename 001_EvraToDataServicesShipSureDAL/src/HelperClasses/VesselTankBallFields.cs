/*
 * Exposes the VesselTankBall entity's fields as static EntityField2 properties for LLBLGen Pro
 * filters, sort clauses and projections. Each getter sends one VesselTankBallFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The link from property to field therefore lives
 * entirely in that enum member. The class keeps no state between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselTankBallEntity</summary>
	public class VesselTankBallFields
	{
		/// <summary>Creates a new VesselTankBallEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VctId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctId
		{
			// VctId and VesId are both read through VesselTankBallFieldIndex, so in a query they
			// name this entity's fields. VesId in VesselPurchaseFields is a different field on a
			// different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VctId);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbCompart field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbCompart
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbCompart);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbDeleted);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbId);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbRemarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbRemarks
		{
			// If the factory returns null for an index, the reference cast passes null through
			// unchanged, and a caller would notice only when using the field. A non-null object of
			// another type throws at the cast instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbRemarks);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbSg field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbSg
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbSg);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbUpdatedBy);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbUpdatedOn);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbVolume field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbVolume
		{
			// VtbVolume and VtbWeight, like VtbSg above, are plain field accessors. Any arithmetic
			// between them in a query has to be built by the caller from the returned EntityField2
			// objects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbVolume);}
		}
		/// <summary>Creates a new VesselTankBallEntity.VtbWeight field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtbWeight
		{
			// This is the last accessor in the class. A field added to VesselTankBallFieldIndex is
			// reachable here only after a property of the same shape is written for it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBallFieldIndex.VtbWeight);}
		}
	}
}
