using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchCompanyComplianceQuestionEntity</summary>
	public class PurchCompanyComplianceQuestionFields
	{
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqCreatedBy field instance</summary>
		public static EntityField2 PcqCreatedBy
		{
			// A fresh field instance is created on each access, so aliasing one for a join does
			// not change the others.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqCreatedBy))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqCreatedOn field instance</summary>
		public static EntityField2 PcqCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqCreatedOn))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqDescription field instance</summary>
		public static EntityField2 PcqDescription
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqDescription))); }
		}

		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqId field instance</summary>
		public static EntityField2 PcqId
		{
			// PcqId is the field to join on when detail rows are matched to their question
			// records.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqId))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqUpdatedBy field instance</summary>
		public static EntityField2 PcqUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedBy))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.PcqUpdatedOn field instance</summary>
		public static EntityField2 PcqUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.PcqUpdatedOn))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceQuestionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The property must keep the same name as its FieldIndex member, since the factory
			// resolves the column only through that index.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceQuestionFieldIndex.Rowguid))); }
		}
	}
}
