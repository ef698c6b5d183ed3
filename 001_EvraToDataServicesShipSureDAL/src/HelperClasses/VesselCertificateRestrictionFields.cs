using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateRestrictionEntity</summary>
	public class VesselCertificateRestrictionFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field CrtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtId)); }}
		/// <summary>Gets a roleentity for the field CrtRestCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestCreatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtRestCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestCreatedOn)); }}
		/// <summary>Gets a roleentity for the field CrtrestDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtrestDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtrestDate)); }}
		/// <summary>Gets a roleentity for the field CrtRestDelete. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestDelete)); }}
		/// <summary>Gets a roleentity for the field CrtRestId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestId)); }}
		/// <summary>Gets a roleentity for the field CrtRestUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtRestUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRestUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field CrtRstId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.CrtRstId)); }}
		/// <summary>Gets a roleentity for the field Operator. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Operator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.Operator)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.Rowguid)); }}
		/// <summary>Gets a roleentity for the field Units. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Units { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.Units)); }}
		/// <summary>Gets a roleentity for the field VgtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.VgtId)); }}
		/// <summary>Gets a roleentity for the field VtyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRestrictionFieldIndex.VtyId)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
