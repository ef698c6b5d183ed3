using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateAuditLogEntity</summary>
	public class VesselCertificateAuditLogFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field Roleidentifier. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.Roleidentifier)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.Rowguid)); }}
		/// <summary>Gets a roleentity for the field ScrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ScrId)); }}
		/// <summary>Gets a roleentity for the field ValCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValCreatedBy)); }}
		/// <summary>Gets a roleentity for the field ValCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValCreatedOn)); }}
		/// <summary>Gets a roleentity for the field ValEvent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValEvent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValEvent)); }}
		/// <summary>Gets a roleentity for the field ValId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValId)); }}
		/// <summary>Gets a roleentity for the field ValRemark. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValRemark { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValRemark)); }}
		/// <summary>Gets a roleentity for the field ValUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field ValUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field ValUpdatedUtc. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.ValUpdatedUtc)); }}
		/// <summary>Gets a roleentity for the field VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.VesId)); }}
		/// <summary>Gets a roleentity for the field VetId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateAuditLogFieldIndex.VetId)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
