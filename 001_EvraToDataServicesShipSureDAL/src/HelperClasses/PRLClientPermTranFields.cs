/*
 * Returns LLBLGen adapter field objects for the nine columns of PRLClientPermTranEntity, with one
 * static property per column. Each getter passes the PRLClientPermTranFieldIndex member of the
 * same name to EntityFieldFactory.Create and casts the result to EntityField2. No state is kept
 * between reads, and no call order is required.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientPermTranEntity</summary>
	public class PRLClientPermTranFields
	{
		/// <summary>Creates a new PRLClientPermTranEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// Each read of CliId, or of any other property here, calls the factory afresh. Keep
			// the returned object in a local if one query needs the same field several times.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.CliId);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PsnId);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtcId);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtcIsOfficeApprovalRequired field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcIsOfficeApprovalRequired
		{
			// PtcIsOfficeApprovalRequired and PtcIsRequiredOnBoard are matched to their columns
			// only by the enum member written in each getter. Renaming either property requires
			// changing that enum member too.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtcIsOfficeApprovalRequired);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtcIsRequiredOnBoard field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtcIsRequiredOnBoard
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtcIsRequiredOnBoard);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtrCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrCancelled
		{
			// With LLBLGen's overloads, PtrCancelled == someValue produces a predicate object for
			// a filter, not a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtrCancelled);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtrUpdatedBy);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.PtrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.PtrUpdatedOn);}
		}
		/// <summary>Creates a new PRLClientPermTranEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// global:: resolves SD and EvraTo from the root namespace, so a nested namespace or
			// type with either name cannot change the type or factory used here. If Create returns
			// an object that is not an EntityField2, the cast throws InvalidCastException.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientPermTranFieldIndex.Rowguid);}
		}
	}
}
