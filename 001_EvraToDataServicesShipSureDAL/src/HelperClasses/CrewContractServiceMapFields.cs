namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractServiceMapEntity</summary>
	public class CrewContractServiceMapFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CcdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CcdId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmCancelled)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmCreatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmCreatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmNotes)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmPayableByClient field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmPayableByClient { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmPayableByClient)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.CsmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.CsmUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.Rowguid)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractServiceMapFieldIndex.SetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractServiceMapFieldIndex.SetId)))); } }
		#endregion
	}
}
