using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateRelationEntity</summary>
	public class VesselCertificateRelationFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field ChildCrtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildCrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.ChildCrtId)); }}
		/// <summary>Gets a roleentity for the field ParentCrtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentCrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.ParentCrtId)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.Rowguid)); }}
		/// <summary>Gets a roleentity for the field VcrCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrCreatedBy)); }}
		/// <summary>Gets a roleentity for the field VcrCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrCreatedOn)); }}
		/// <summary>Gets a roleentity for the field VcrId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrId)); }}
		/// <summary>Gets a roleentity for the field VcrUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field VcrUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field VcrUpdatedUtcdate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcrUpdatedUtcdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateRelationFieldIndex.VcrUpdatedUtcdate)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
