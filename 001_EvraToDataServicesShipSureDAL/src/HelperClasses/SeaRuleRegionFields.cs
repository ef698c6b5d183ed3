using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// defines the different globally available fields, available for each type defined. Use these during filter construction or with Prefetch paths
	///</summary>
	public class SeaRuleRegionFields {
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.CntId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.CntId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.EalIdColor field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.EalIdColor);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.EalIdType field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.EalIdType);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.Rowguid field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.Rowguid);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrColor field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrColor);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrCreatedBy field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrCreatedBy);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrCreatedOn field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrCreatedOn);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrDeleted field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrDeleted);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrDescription field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrDescription);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrLabelLatitude field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrLabelLatitude { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrLabelLatitude);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrLabelLongitude field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrLabelLongitude { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrLabelLongitude);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrParam1 field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrParam1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrParam1);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrShortCode field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrShortCode);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrTitle field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrTitle);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrTotalSets field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrTotalSets { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrTotalSets);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrType field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrType);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrUpdatedBy field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrUpdatedBy);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_Sea_RuleRegion.SrrUpdatedOn field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SeaRuleRegionFieldIndex.SrrUpdatedOn);}}
	}
}
