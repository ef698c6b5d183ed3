namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InterCompanySettlementRequestEntity</summary>
	public class InterCompanySettlementRequestFields
	{
		/// <summary>Creates a new InterCompanySettlementRequestFields Class</summary>
		public InterCompanySettlementRequestFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.BsmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.BsmId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrCreatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrCreatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrIsCommit field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrIsCommit { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrIsCommit))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrSessionId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrSessionId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrSessionId))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.IcrSettlementDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrSettlementDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.IcrSettlementDate))); } }
		/// <summary>Returns a new IEntityField object which represents the InterCompanySettlementRequestEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InterCompanySettlementRequestFieldIndex.Rowguid))); } }

		#endregion
	}
}
