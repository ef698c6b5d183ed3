/*
 * Builds LLBLGen Pro EntityField2 objects for the GlobalErrorLog entity's columns, with one static
 * property per column. Each property calls EntityFieldFactory.Create with the matching
 * GlobalErrorLogFieldIndex member. No state is kept, so the properties can be read in any order
 * and by any caller.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GlobalErrorLogEntity</summary>
	public class GlobalErrorLogFields
	{
		/// <summary>Creates a new GlobalErrorLogEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// This CoyId belongs to the error log entity because GlobalErrorLogFieldIndex is the
			// type passed. The same-named property in another Fields class would reference a
			// different entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.CoyId);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelCreatedBy);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelCreatedOn);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelErrDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelErrDesc
		{
			// The getter returns only the column's field for GelErrDesc. No length limit or
			// truncation is applied here, so this class does not shorten any value written through
			// the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelErrDesc);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelId);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelIdentifier
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelIdentifier);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelModule field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelModule
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelModule);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.GelSource field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GelSource
		{
			// GelSource, GelModule and GelIdentifier are separate index members with neighbouring
			// names. Mixing up any two of them in a getter would still compile and silently return
			// the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.GelSource);}
		}
		/// <summary>Creates a new GlobalErrorLogEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is resolved from GlobalErrorLogFieldIndex, so it names the error log's own
			// Rowguid column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalErrorLogFieldIndex.Rowguid);}
		}
	}
}
