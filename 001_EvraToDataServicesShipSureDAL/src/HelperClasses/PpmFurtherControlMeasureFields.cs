namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMFurtherControlMeasureEntity</summary>
	public class PPMFurtherControlMeasureFields
	{
		/// <summary>Creates a new PPMFurtherControlMeasureFields Class</summary>
		public PPMFurtherControlMeasureFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.PrzId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrzId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.PrzId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcActionDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcActionDate { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcActionDate));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcCreatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcCreatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcDeleted { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcDeleted));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcFurtherRisk field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcFurtherRisk { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcFurtherRisk));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcNo { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcNo));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcReviewDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcReviewDate { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcReviewDate));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.RfcUpdatedSite field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfcUpdatedSite { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.RfcUpdatedSite));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.Rowguid));}}
		/// <summary>Returns a new IEntityField object which represents the PPMFurtherControlMeasureEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMFurtherControlMeasureFieldIndex.VesId));}}
		#endregion
	}
}
