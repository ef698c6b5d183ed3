namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPeriodInvalidAllotmentEntity. To be used for setting up related predicates in PredicateExpressions which are to be used by the various overloads of FetchEntityCollection() in DataAccessAdapter.</summary>
	public class PrlPeriodInvalidAllotmentFields
	{
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaCreatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaCreatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaError. CLR Type: System.String </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaError { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaError); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaIsResolved. CLR Type: System.Boolean </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaIsResolved { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaIsResolved); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaUpdatedBy. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedBy); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PpaUpdatedOn. CLR Type: System.DateTime </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedOn); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.PtaId. CLR Type: System.Int64 </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.PtaId); } }
		/// <summary>CLR Field Property representing the entity field PrlPeriodInvalidAllotment.Rowguid. CLR Type: System.Guid </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodInvalidAllotmentFieldIndex.Rowguid); } }
	}
}
