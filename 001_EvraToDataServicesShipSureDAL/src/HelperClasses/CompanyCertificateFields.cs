///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// For more info see: www.llblgen.com
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CompanyCertificateEntity</summary>
	public class CompanyCertificateFields
	{
		/// <summary>Creates a new CompanyCertificateEntity.CceCreatedBy field instance</summary>
		public static EntityField2 CceCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceCreatedBy);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceCreatedOn field instance</summary>
		public static EntityField2 CceCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceCreatedOn);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceDescription field instance</summary>
		public static EntityField2 CceDescription { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceDescription);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceExpiryDate field instance</summary>
		public static EntityField2 CceExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceExpiryDate);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceId field instance</summary>
		public static EntityField2 CceId { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceId);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceIsDeleted field instance</summary>
		public static EntityField2 CceIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceIsDeleted);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceUpdatedBy field instance</summary>
		public static EntityField2 CceUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceUpdatedBy);}}

		/// <summary>Creates a new CompanyCertificateEntity.CceUpdatedOn field instance</summary>
		public static EntityField2 CceUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CceUpdatedOn);}}

		/// <summary>Creates a new CompanyCertificateEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.CmpId);}}

		/// <summary>Creates a new CompanyCertificateEntity.DctId field instance</summary>
		public static EntityField2 DctId { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.DctId);}}

		/// <summary>Creates a new CompanyCertificateEntity.EttId field instance</summary>
		public static EntityField2 EttId { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.EttId);}}

		/// <summary>Creates a new CompanyCertificateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyCertificateFieldIndex.Rowguid);}}
	}
}
