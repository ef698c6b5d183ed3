namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class BudVesselAgeFilterFields
	{
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaCreatedOn);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaId);}}
		/// <summary>Maximum Age</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaMaxAge { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaMaxAge);}}
		/// <summary>Minimum Age</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaMinAge { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaMinAge);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.BvaUpdatedOn);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudVesselAgeFilterFieldIndex.Rowguid);}}
	}
}
