using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CompanyPort entity. </summary>
	public class CompanyPortFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.CmpId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.CmpId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.CpoDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpoDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.CpoDeleted);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.CpoId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpoId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.CpoId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.CpoUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpoUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.CpoUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.CpoUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpoUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.CpoUpdatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.PrtId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.PrtId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CompanyPort.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyPortFieldIndex.Rowguid);}}
	}
}
