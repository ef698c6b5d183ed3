using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ApsCrewingOffice entity.</summary>
	public class ApsCrewingOfficeFields
	{
		/// <summary>Creates a new ApsCrewingOfficeFields class</summary>
		public ApsCrewingOfficeFields()
		{
		}

		/// <summary>Returns an EntityField2 object which maps to the 'AFC_Active' field in the database.</summary>
		public static EntityField2 AfcActive { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcActive);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_Cancelled' field in the database.</summary>
		public static EntityField2 AfcCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCancelled);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_CompanyAddress' field in the database.</summary>
		public static EntityField2 AfcCompanyAddress { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCompanyAddress);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_CreatedBy' field in the database.</summary>
		public static EntityField2 AfcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCreatedBy);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_CreatedOn' field in the database.</summary>
		public static EntityField2 AfcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCreatedOn);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_CrewingOfficeFullName' field in the database.</summary>
		public static EntityField2 AfcCrewingOfficeFullName { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCrewingOfficeFullName);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_CrewingOfficeName' field in the database.</summary>
		public static EntityField2 AfcCrewingOfficeName { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcCrewingOfficeName);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_EmailAddress' field in the database.</summary>
		public static EntityField2 AfcEmailAddress { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcEmailAddress);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_HDMF_PagiBigNo' field in the database.</summary>
		public static EntityField2 AfcHdmfPagiBigNo { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcHdmfPagiBigNo);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_ID' field in the database.</summary>
		public static EntityField2 AfcId { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcId);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_MCR_PhilHealthNo' field in the database.</summary>
		public static EntityField2 AfcMcrPhilHealthNo { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcMcrPhilHealthNo);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_OfficeCity' field in the database.</summary>
		public static EntityField2 AfcOfficeCity { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcOfficeCity);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_OfficeCountry' field in the database.</summary>
		public static EntityField2 AfcOfficeCountry { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcOfficeCountry);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_OfficeStateProvince' field in the database.</summary>
		public static EntityField2 AfcOfficeStateProvince { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcOfficeStateProvince);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_PayrollInChargeName' field in the database.</summary>
		public static EntityField2 AfcPayrollInChargeName { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcPayrollInChargeName);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_PostalCode' field in the database.</summary>
		public static EntityField2 AfcPostalCode { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcPostalCode);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_SS_SocialSecurityNo' field in the database.</summary>
		public static EntityField2 AfcSsSocialSecurityNo { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcSsSocialSecurityNo);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_TelephoneNo' field in the database.</summary>
		public static EntityField2 AfcTelephoneNo { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcTelephoneNo);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_TIN_TaxIdNo' field in the database.</summary>
		public static EntityField2 AfcTinTaxIdNo { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcTinTaxIdNo);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_UpdatedBy' field in the database.</summary>
		public static EntityField2 AfcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcUpdatedBy);}}
		/// <summary>Returns an EntityField2 object which maps to the 'AFC_UpdatedOn' field in the database.</summary>
		public static EntityField2 AfcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.AfcUpdatedOn);}}
		/// <summary>Returns an EntityField2 object which maps to the 'COY_ID' field in the database.</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.CoyId);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ROWGUID' field in the database.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewingOfficeFieldIndex.Rowguid);}}
	}
}
