using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateLogEntity</summary>
	public class VesselCertificateLogFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field Roleidentifier. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.Roleidentifier)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.Rowguid)); }}
		/// <summary>Gets a roleentity for the field ScrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.ScrId)); }}
		/// <summary>Gets a roleentity for the field SlgActive. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgActive)); }}
		/// <summary>Gets a roleentity for the field SlgCertNo. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgCertNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgCertNo)); }}
		/// <summary>Gets a roleentity for the field SlgCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgCreatedBy)); }}
		/// <summary>Gets a roleentity for the field SlgCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgCreatedOn)); }}
		/// <summary>Gets a roleentity for the field SlgExpiryDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgExpiryDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgExpiryDate)); }}
		/// <summary>Gets a roleentity for the field SlgId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgId)); }}
		/// <summary>Gets a roleentity for the field SlgIssuedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgIssuedBy)); }}
		/// <summary>Gets a roleentity for the field SlgIssuedById. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgIssuedById)); }}
		/// <summary>Gets a roleentity for the field SlgIssuedDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgIssuedDate)); }}
		/// <summary>Gets a roleentity for the field SlgIssuedWhere. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedWhere { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgIssuedWhere)); }}
		/// <summary>Gets a roleentity for the field SlgIssuedWhereId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedWhereId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgIssuedWhereId)); }}
		/// <summary>Gets a roleentity for the field SlgRemarks. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgRemarks)); }}
		/// <summary>Gets a roleentity for the field SlgType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgType)); }}
		/// <summary>Gets a roleentity for the field SlgUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field SlgUpdatedByDisplayName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedByDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgUpdatedByDisplayName)); }}
		/// <summary>Gets a roleentity for the field SlgUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field SlgUpdatedUtcdate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedUtcdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.SlgUpdatedUtcdate)); }}
		/// <summary>Gets a roleentity for the field VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateLogFieldIndex.VesId)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
