using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CompanyExtraInfo entity. </summary>
	public class CompanyExtraInfoFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyExtraInfo.CmpId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyExtraInfoFieldIndex.CmpId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyExtraInfo.CmpLogoForMobile</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLogoForMobile { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyExtraInfoFieldIndex.CmpLogoForMobile);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyExtraInfo.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyExtraInfoFieldIndex.Rowguid);}}
	}
}
