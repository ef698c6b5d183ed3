namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InterCompanySettlementValidationEntity</summary>
	public class InterCompanySettlementValidationFields
	{
		/// <summary>Creates a new InterCompanySettlementValidationFields Class</summary>
		public InterCompanySettlementValidationFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.CmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.CmpId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.CompanyName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.CompanyName))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.CoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.Errors field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Errors { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.Errors))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.IcrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.IcrId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementValidationEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementValidationFieldIndex.Rowguid))); } }

		#endregion
	}
}
