///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CompanyBankEventTypeEntity</summary>
	public class CompanyBankEventTypeFields
	{
		/// <summary>Creates a new CompanyBankEventTypeEntity.CbeId field instance</summary>
		public static EntityField2 CbeId { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankEventTypeFieldIndex.CbeId);}}
		/// <summary>Creates a new CompanyBankEventTypeEntity.CbeName field instance</summary>
		public static EntityField2 CbeName { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankEventTypeFieldIndex.CbeName);}}
		/// <summary>Creates a new CompanyBankEventTypeEntity.CbeUpdatedBy field instance</summary>
		public static EntityField2 CbeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankEventTypeFieldIndex.CbeUpdatedBy);}}
		/// <summary>Creates a new CompanyBankEventTypeEntity.CbeUpdatedOn field instance</summary>
		public static EntityField2 CbeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankEventTypeFieldIndex.CbeUpdatedOn);}}
		/// <summary>Creates a new CompanyBankEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyBankEventTypeFieldIndex.Rowguid);}}

	}
}
