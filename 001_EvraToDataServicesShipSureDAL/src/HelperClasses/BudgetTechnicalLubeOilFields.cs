namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetTechnicalLubeOilEntity and its subtypes.</summary>
	public class BudgetTechnicalLubeOilFields
	{
		#region Class Member Declarations
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.BudId); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAchLoadFactAtPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAchLoadFactAtPort { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtPort); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAchLoadFactAtSea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAchLoadFactAtSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtSea); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAeMaker field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAeMaker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAeMaker); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAeMcr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAeMcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAeMcr); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAeModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAeModel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAeModel); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAeNcrratingPercent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAeNcrratingPercent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAeNcrratingPercent); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubAeTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubAeTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubAeTotal); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubCreatedBy); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubCreatedOn); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubDaysAtSea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubDaysAtSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubDaysAtSea); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubDelTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubDelTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubDelTotal); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubGensetAtPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubGensetAtPort { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubGensetAtPort); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubGensetAtSea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubGensetAtSea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubGensetAtSea); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubId); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubLoCostPerSample field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubLoCostPerSample { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubLoCostPerSample); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubLoTestPerYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubLoTestPerYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubLoTestPerYear); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubLoTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubLoTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubLoTotal); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubMeMaker field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubMeMaker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubMeMaker); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubMeMcr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubMeMcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubMeMcr); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubMeModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubMeModel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubMeModel); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubMeNumOfStrokes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubMeNumOfStrokes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubMeNumOfStrokes); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubMeTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubMeTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubMeTotal); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubNoOfEngine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubNoOfEngine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubNoOfEngine); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubNotes); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubOthTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubOthTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubOthTotal); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubUpdatedBy); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.LubUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.LubUpdatedOn); }}
		/// <summary>Gets a new BudgetTechnicalLubeOilFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalLubeOilFieldIndex.Rowguid); }}
		/// <summary>CTor</summary>
		public BudgetTechnicalLubeOilFields(){}
		#endregion
	}
}
