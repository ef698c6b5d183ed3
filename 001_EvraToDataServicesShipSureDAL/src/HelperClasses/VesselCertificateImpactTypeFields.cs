using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateImpactTypeEntity</summary>
	public class VesselCertificateImpactTypeFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field CrtImpactTypeName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpactTypeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpactTypeName)); }}
		/// <summary>Gets a roleentity for the field CrtImpCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpCreatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtImpCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpCreatedOn)); }}
		/// <summary>Gets a roleentity for the field CrtImpdeleted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpdeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpdeleted)); }}
		/// <summary>Gets a roleentity for the field CrtImpid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpid)); }}
		/// <summary>Gets a roleentity for the field CrtImpUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtImpUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtImpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.CrtImpUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateImpactTypeFieldIndex.Rowguid)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
