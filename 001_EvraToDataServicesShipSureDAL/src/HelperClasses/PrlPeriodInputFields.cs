namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPeriodInputEntity. To be used for setting up related predicates in PredicateExpressions which are to be used by the various overloads of FetchEntityCollection() in DataAccessAdapter.</summary>
	public class PRLPeriodInputFields
	{
		/// <summary>CLR Field Property representing the entity field PRLPeriodInput.PpcId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpcId); } }
		/// <summary>CLR Field Property representing the entity field PRLPeriodInput.PpiCancelled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiCancelled); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiCreatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiCreatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiCreatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiCreatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiEstContractualEarningValue. CLR Type: System.Decimal </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiEstContractualEarningValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiEstContractualEarningValue); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiIsManualInput. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiIsManualInput { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiIsManualInput); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiUpdatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiUpdatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiUpdatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiUpdatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PpiValue. CLR Type: System.Decimal </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpiValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PpiValue); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.PsnId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.PsnId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInput.Rowguid. CLR Type: System.Guid </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodInputFieldIndex.Rowguid); } }
	}
}
