using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateMasterTypeRelationEntity</summary>
	public class VesselCertificateMasterTypeRelationFields
	{
		# region Class Member Declarations
		/// <summary>Gets a roleentity for the field CrtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtId)); }}
		/// <summary>Gets a roleentity for the field CrtIsPartial. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtIsPartial { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtIsPartial)); }}
		/// <summary>Gets a roleentity for the field CrtTypeCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtTypeCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeCreatedOn)); }}
		/// <summary>Gets a roleentity for the field CrtTypeDelete. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeDelete)); }}
		/// <summary>Gets a roleentity for the field CrtTypeid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeid)); }}
		/// <summary>Gets a roleentity for the field CrtTypeUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedBy)); }}
		/// <summary>Gets a roleentity for the field CrtTypeUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtTypeUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.CrtTypeUpdatedOn)); }}
		/// <summary>Gets a roleentity for the field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.Rowguid)); }}
		/// <summary>Gets a roleentity for the field VgtId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.VgtId)); }}
		/// <summary>Gets a roleentity for the field VtyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create((VesselCertificateMasterTypeRelationFieldIndex.VtyId)); }}
		#endregion
		
		#region Custom Field Functions
		#endregion
	}
}
