namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity REGS4ShipsFeedEntity</summary>
	public class Regs4ShipsFeedFields
	{
		/// <summary>Creates a new REGS4ShipsFeedEntity.RfsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.RfsId); }}
		/// <summary>Creates a new REGS4ShipsFeedEntity.RfsPublishedDt field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfsPublishedDt { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.RfsPublishedDt); }}
		/// <summary>Creates a new REGS4ShipsFeedEntity.RfsSummary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfsSummary { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.RfsSummary); }}
		/// <summary>Creates a new REGS4ShipsFeedEntity.RfsTitle field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfsTitle { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.RfsTitle); }}
		/// <summary>Creates a new REGS4ShipsFeedEntity.RfsUrl field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfsUrl { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.RfsUrl); }}
		/// <summary>Creates a new REGS4ShipsFeedEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(Regs4ShipsFeedFieldIndex.Rowguid); }}
	}

}
