using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PURCHCompanyDiscountOfficeLinkEntity</summary>
	public class PURCHCompanyDiscountOfficeLinkFields
	{
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.CmpIdOffice field instance</summary>
		public static EntityField2 CmpIdOffice
		{
			// CmpIdOffice holds the office side of the link, while PddId points back to the
			// discount row.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.CmpIdOffice))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PddId field instance</summary>
		public static EntityField2 PddId
		{
			// Join this field to PURCHCompanyCreditDaysDiscountFields.PddId to reach the discount
			// row each link belongs to.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PddId))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoCreatedBy field instance</summary>
		public static EntityField2 PdoCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedBy))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoCreatedOn field instance</summary>
		public static EntityField2 PdoCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoCreatedOn))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoId field instance</summary>
		public static EntityField2 PdoId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoId))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoIsDeleted field instance</summary>
		public static EntityField2 PdoIsDeleted
		{
			// PdoIsDeleted marks the link only, so a live discount can still have deleted office
			// links, and each needs its own filter.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoIsDeleted))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoUpdatedBy field instance</summary>
		public static EntityField2 PdoUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedBy))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.PdoUpdatedOn field instance</summary>
		public static EntityField2 PdoUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.PdoUpdatedOn))); }
		}
		
		/// <summary>Creates a new PURCHCompanyDiscountOfficeLinkEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// A new instance is returned on every read, as with every other property in these
			// classes.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyDiscountOfficeLinkFieldIndex.Rowguid))); }
		}
	}
}
