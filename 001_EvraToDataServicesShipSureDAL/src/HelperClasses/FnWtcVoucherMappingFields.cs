using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnWtcVoucherMappingEntity</summary>
	public class FnWtcVoucherMappingFields
	{
		/// <summary>Creates a new FnWtcVoucherMappingEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Every getter here returns a fresh field from the factory, so predicates built from
			// separate reads do not share state.
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.CoyId);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.InhVoucher field instance</summary>
		public static EntityField2 InhVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.InhVoucher);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WtcId field instance</summary>
		public static EntityField2 WtcId
		{
			// WtcId is the column named the same as in the withholding certificate details, so a
			// relation between the two tables can match on it.
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WtcId);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WvmCreatedBy field instance</summary>
		public static EntityField2 WvmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WvmCreatedBy);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WvmCreatedOn field instance</summary>
		public static EntityField2 WvmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WvmCreatedOn);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WvmId field instance</summary>
		public static EntityField2 WvmId
		{
			// WvmId is the only field with this table's own prefix and "Id"; the mapping row's own
			// identity is kept apart from the linked WtcId.
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WvmId);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WvmUpdatedBy field instance</summary>
		public static EntityField2 WvmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WvmUpdatedBy);}
		}
		/// <summary>Creates a new FnWtcVoucherMappingEntity.WvmUpdatedOn field instance</summary>
		public static EntityField2 WvmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWtcVoucherMappingFieldIndex.WvmUpdatedOn);}
		}
	}
}
