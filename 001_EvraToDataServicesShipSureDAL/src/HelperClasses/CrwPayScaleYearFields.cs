namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class CrwPayScaleYearFields
	{
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPayScaleYearFieldIndex.PsyId);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPayScaleYearFieldIndex.PsyUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPayScaleYearFieldIndex.PsyUpdatedOn);}}
		/// <summary>PayScale Year</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPayScaleYearFieldIndex.PsyYear);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPayScaleYearFieldIndex.Rowguid);}}
	}
}
