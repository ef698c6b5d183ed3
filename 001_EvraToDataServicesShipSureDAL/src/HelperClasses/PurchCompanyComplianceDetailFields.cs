using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchCompanyComplianceDetailEntity</summary>
	public class PurchCompanyComplianceDetailFields
	{
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every property creates a new EntityField2 through the factory, so callers may change
			// the result without affecting later reads.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.CmpId))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrComment field instance</summary>
		public static EntityField2 PcrComment
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrComment))); }
		}

		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrCreatedBy field instance</summary>
		public static EntityField2 PcrCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrCreatedBy))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrCreatedOn field instance</summary>
		public static EntityField2 PcrCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrCreatedOn))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrFromDate field instance</summary>
		public static EntityField2 PcrFromDate
		{
			// PcrFromDate and PcrToDate are separate fields, so a date range test needs one
			// predicate on each.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrFromDate))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrId field instance</summary>
		public static EntityField2 PcrId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrId))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrIsApplicable field instance</summary>
		public static EntityField2 PcrIsApplicable
		{
			// PcrIsApplicable is only a column definition; no default or null handling is applied
			// at this level.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrIsApplicable))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrToDate field instance</summary>
		public static EntityField2 PcrToDate
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrToDate))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrUpdatedBy field instance</summary>
		public static EntityField2 PcrUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrUpdatedBy))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PcrUpdatedOn field instance</summary>
		public static EntityField2 PcrUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PcrUpdatedOn))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.PtmId field instance</summary>
		public static EntityField2 PtmId
		{
			// PtmId and CmpId are the two fields a compliance detail row is filtered by when read
			// per company or per item.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.PtmId))); }
		}
		
		/// <summary>Creates a new PurchCompanyComplianceDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The index names in PurchCompanyComplianceDetailFieldIndex must stay in step with
			// these properties, or a property will resolve to the wrong column.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchCompanyComplianceDetailFieldIndex.Rowguid))); }
		}
	}
}
