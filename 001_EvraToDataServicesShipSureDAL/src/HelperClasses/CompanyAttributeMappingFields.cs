using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CompanyAttributeMapping entity. </summary>
	public class CompanyAttributeMappingFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamCreatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamCreatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamIsDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamIsDeleted);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamBelvitoMerchantId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamBelvitoMerchantId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamBelvitoMerchantId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CamUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CamUpdatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.CmpId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.CmpId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyAttributeMapping.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyAttributeMappingFieldIndex.Rowguid);}}
	}
}
