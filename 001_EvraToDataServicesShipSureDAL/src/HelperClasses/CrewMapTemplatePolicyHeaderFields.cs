namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMapTemplatePolicyHeaderEntity</summary>
	public class CrewMapTemplatePolicyHeaderFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMapTemplatePolicyHeaderEntity.SfmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMapTemplatePolicyHeaderEntity.SfmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMapTemplatePolicyHeaderEntity.SfpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMapTemplatePolicyHeaderFieldIndex.SfpId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMapTemplatePolicyHeaderEntity.SftId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SftId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMapTemplatePolicyHeaderFieldIndex.SftId)); }}
		#endregion

	}
}
