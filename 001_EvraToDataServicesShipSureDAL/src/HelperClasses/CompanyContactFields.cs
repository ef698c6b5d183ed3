///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// For more info see: www.llblgen.com
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CompanyContactEntity</summary>
	public class CompanyContactFields
	{
		/// <summary>Creates a new CompanyContactEntity.CcoAccContact field instance</summary>
		public static EntityField2 CcoAccContact { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoAccContact);}}

		/// <summary>Creates a new CompanyContactEntity.CcoDeleted field instance</summary>
		public static EntityField2 CcoDeleted { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoDeleted);}}

		/// <summary>Creates a new CompanyContactEntity.CcoEmail1 field instance</summary>
		public static EntityField2 CcoEmail1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoEmail1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoEmergencyContact field instance</summary>
		public static EntityField2 CcoEmergencyContact { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoEmergencyContact);}}

		/// <summary>Creates a new CompanyContactEntity.CcoExt1 field instance</summary>
		public static EntityField2 CcoExt1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoExt1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoFaxNo1 field instance</summary>
		public static EntityField2 CcoFaxNo1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoFaxNo1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoForename field instance</summary>
		public static EntityField2 CcoForename { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoForename);}}

		/// <summary>Creates a new CompanyContactEntity.CcoHomeNo1 field instance</summary>
		public static EntityField2 CcoHomeNo1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoHomeNo1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoId field instance</summary>
		public static EntityField2 CcoId { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoId);}}

		/// <summary>Creates a new CompanyContactEntity.CcoJobTitle field instance</summary>
		public static EntityField2 CcoJobTitle { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoJobTitle);}}

		/// <summary>Creates a new CompanyContactEntity.CcoMainContact field instance</summary>
		public static EntityField2 CcoMainContact { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoMainContact);}}

		/// <summary>Creates a new CompanyContactEntity.CcoMobile1 field instance</summary>
		public static EntityField2 CcoMobile1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoMobile1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoNotes field instance</summary>
		public static EntityField2 CcoNotes { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoNotes);}}

		/// <summary>Creates a new CompanyContactEntity.CcoSkype1 field instance</summary>
		public static EntityField2 CcoSkype1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoSkype1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoSurname field instance</summary>
		public static EntityField2 CcoSurname { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoSurname);}}

		/// <summary>Creates a new CompanyContactEntity.CcoTelexNo1 field instance</summary>
		public static EntityField2 CcoTelexNo1 { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoTelexNo1);}}

		/// <summary>Creates a new CompanyContactEntity.CcoUpdatedBy field instance</summary>
		public static EntityField2 CcoUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoUpdatedBy);}}

		/// <summary>Creates a new CompanyContactEntity.CcoUpdatedOn field instance</summary>
		public static EntityField2 CcoUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CcoUpdatedOn);}}

		/// <summary>Creates a new CompanyContactEntity.CctId field instance</summary>
		public static EntityField2 CctId { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CctId);}}

		/// <summary>Creates a new CompanyContactEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.CmpId);}}

		/// <summary>Creates a new CompanyContactEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.DepId);}}

		/// <summary>Creates a new CompanyContactEntity.ExtraDetails field instance</summary>
		public static EntityField2 ExtraDetails { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.ExtraDetails);}}

		/// <summary>Creates a new CompanyContactEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyContactFieldIndex.Rowguid);}}
	}
}
