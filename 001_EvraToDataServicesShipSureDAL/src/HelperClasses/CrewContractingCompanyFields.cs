namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractingCompanyEntity</summary>
	public class CrewContractingCompanyFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.CccConCmpCmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccConCmpCmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.CccConCmpCmpId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.CccId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.CccId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.CccOwnerCmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccOwnerCmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.CccOwnerCmpId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.CccUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.CccUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.CccUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.CccUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractingCompanyFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractingCompanyFieldIndex.Rowguid)))); } }
		#endregion
	}
}
