namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractStatusEntity</summary>
	public class CrewContractStatusFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.CtsActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.CtsActive)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.CtsDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.CtsDescription)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.CtsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.CtsId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.CtsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.CtsUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.CtsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.CtsUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractStatusFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractStatusFieldIndex.Rowguid)))); } }
		#endregion
	}
}
