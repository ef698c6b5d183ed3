/*
 * Gives out LLBLGen adapter field objects for the eleven columns of PRLClientMovementEntity. Each
 * static getter passes the same-named member of PRLClientMovementFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is stored in the class,
 * so each read is an independent factory call and callers may read the properties in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientMovementEntity</summary>
	public class PRLClientMovementFields
	{
		/// <summary>Creates a new PRLClientMovementEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// This CliId refers to PRLClientMovementFieldIndex.CliId. The field it returns is tied
			// to this entity and is not interchangeable with the CliId properties of the other
			// field classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.CliId);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmCancelled);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmId);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmLeaveAccrued field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmLeaveAccrued
		{
			// ClmLeaveAccrued, ClmLeaveRatio and ClmPayRatio differ only in the enum member they
			// pass. Nothing in this class constrains the type or range of the values their columns
			// hold.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmLeaveAccrued);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmLeaveRatio field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmLeaveRatio
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmLeaveRatio);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmPayRatio field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmPayRatio
		{
			// Using ClmPayRatio with == and a value builds an LLBLGen predicate through the
			// library's operator overload, not a bool comparison.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmPayRatio);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmUpdatedBy);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.ClmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClmUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.ClmUpdatedOn);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid, StsId and StxId come last because the properties are ordered
			// alphabetically, not by column position. The order has no effect, because each getter
			// names its enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.StsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.StsId);}
		}
		/// <summary>Creates a new PRLClientMovementEntity.StxId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxId
		{
			// The explicit cast is checked when StxId is read. An object from Create that is not
			// an EntityField2 throws InvalidCastException at that point.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientMovementFieldIndex.StxId);}
		}
	}
}
