namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodStageEntity. To be used for setting up related predicates in PredicateExpressions which are to be used by the various overloads of FetchEntityCollection() in DataAccessAdapter.</summary>
	public class PRLPeriodStageFields
	{
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.PrsDescription. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsDescription); } }
		/// <summary>CLR Field Property representing the primary key field PrlPeriodStage.PrsId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.PrsOffice. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsOffice); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.PrsOpen. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsOpen { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsOpen); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.PrsPaid. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsPaid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsPaid); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.PrsSeq. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrsSeq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.PrsSeq); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodStage.Rowguid. CLR Type: System.Guid </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodStageFieldIndex.Rowguid); } }
	}
}
