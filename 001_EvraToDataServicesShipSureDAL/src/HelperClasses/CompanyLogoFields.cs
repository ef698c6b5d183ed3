using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CompanyLogo entity. </summary>
	public class CompanyLogoFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyLogo.CoyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyLogoFieldIndex.CoyId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyLogo.Logo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Logo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyLogoFieldIndex.Logo);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyLogo.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyLogoFieldIndex.Rowguid);}}
	}
}
