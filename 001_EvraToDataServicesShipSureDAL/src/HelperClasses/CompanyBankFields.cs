///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// For more info see: www.llblgen.com
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CompanyBankEntity</summary>
	public class CompanyBankFields
	{
		/// <summary>Creates a new CompanyBankEntity.BadId field instance</summary>
		public static EntityField2 BadId { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.BadId);}}

		/// <summary>Creates a new CompanyBankEntity.CmbChildBankCmbId field instance</summary>
		public static EntityField2 CmbChildBankCmbId { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbChildBankCmbId);}}

		/// <summary>Creates a new CompanyBankEntity.CmbCompType field instance</summary>
		public static EntityField2 CmbCompType { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbCompType);}}

		/// <summary>Creates a new CompanyBankEntity.CmbDefaultBank field instance</summary>
		public static EntityField2 CmbDefaultBank { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbDefaultBank);}}

		/// <summary>Creates a new CompanyBankEntity.CmbDeleted field instance</summary>
		public static EntityField2 CmbDeleted { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbDeleted);}}

		/// <summary>Creates a new CompanyBankEntity.CmbId field instance</summary>
		public static EntityField2 CmbId { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbId);}}

		/// <summary>Creates a new CompanyBankEntity.CmbUpdatedBy field instance</summary>
		public static EntityField2 CmbUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbUpdatedBy);}}

		/// <summary>Creates a new CompanyBankEntity.CmbUpdatedOn field instance</summary>
		public static EntityField2 CmbUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbUpdatedOn);}}

		/// <summary>Creates a new CompanyBankEntity.CmbValidateStatus field instance</summary>
		public static EntityField2 CmbValidateStatus { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmbValidateStatus);}}

		/// <summary>Creates a new CompanyBankEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmpId);}}

		/// <summary>Creates a new CompanyBankEntity.CmpLocCode field instance</summary>
		public static EntityField2 CmpLocCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.CmpLocCode);}}

		/// <summary>Creates a new CompanyBankEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankFieldIndex.Rowguid);}}
	}
}
