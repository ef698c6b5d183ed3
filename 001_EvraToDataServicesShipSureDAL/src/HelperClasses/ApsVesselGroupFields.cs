namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ApsVesselGroupEntity and its related entities.
	/// </summary>
	public class ApsVesselGroupFields
	{
		#region Class Property Declarations
		/// <summary>Gets the ApsVesselGroupFieldIndex.AfcIdApsCrewingOffice field object which is mapped onto the AfcIdApsCrewingOffice field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfcIdApsCrewingOffice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AfcIdApsCrewingOffice))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgActive field object which is mapped onto the AvgActive field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgActive))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgCancelled field object which is mapped onto the AvgCancelled field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgCancelled))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgCreatedBy field object which is mapped onto the AvgCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgCreatedBy))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgCreatedOn field object which is mapped onto the AvgCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgCreatedOn))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgDescription field object which is mapped onto the AvgDescription field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgDescription))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgEmailList field object which is mapped onto the AvgEmailList field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgEmailList { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgEmailList))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgId field object which is mapped onto the AvgId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgId))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgPayrollInChargeName field object which is mapped onto the AvgPayrollInChargeName field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgPayrollInChargeName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgPayrollInChargeName))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgShortCode field object which is mapped onto the AvgShortCode field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgShortCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgShortCode))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgUpdatedBy field object which is mapped onto the AvgUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgUpdatedBy))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.AvgUpdatedOn field object which is mapped onto the AvgUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvgUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.AvgUpdatedOn))); } }
		/// <summary>Gets the ApsVesselGroupFieldIndex.Rowguid field object which is mapped onto the Rowguid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselGroupFieldIndex.Rowguid))); } }
		#endregion
	}
}
