namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ApsVesselPeriodEntity and its related entities.
	/// </summary>
	public class ApsVesselPeriodFields
	{
		#region Class Property Declarations
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AliIdVesselStatus field object which is mapped onto the AliIdVesselStatus field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdVesselStatus { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AliIdVesselStatus))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvdId field object which is mapped onto the AvdId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvdId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvdId))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpAllotmentListSentOn field object which is mapped onto the AvpAllotmentListSentOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpAllotmentListSentOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpAllotmentListSentOn))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpAllotmentMonth field object which is mapped onto the AvpAllotmentMonth field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpAllotmentMonth { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpAllotmentMonth))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpCancelled field object which is mapped onto the AvpCancelled field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpCancelled))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpCreatedBy field object which is mapped onto the AvpCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpCreatedBy))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpCreatedOn field object which is mapped onto the AvpCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpCreatedOn))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpDateStatusUpdated field object which is mapped onto the AvpDateStatusUpdated field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpDateStatusUpdated { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpDateStatusUpdated))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpId field object which is mapped onto the AvpId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpId))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpReviewStatusString field object which is mapped onto the AvpReviewStatusString field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpReviewStatusString { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpReviewStatusString))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpUpdatedBy field object which is mapped onto the AvpUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpUpdatedBy))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.AvpUpdatedOn field object which is mapped onto the AvpUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvpUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.AvpUpdatedOn))); } }
		/// <summary>Gets the ApsVesselPeriodFieldIndex.Rowguid field object which is mapped onto the Rowguid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApsVesselPeriodFieldIndex.Rowguid))); } }
		#endregion
	}
}
