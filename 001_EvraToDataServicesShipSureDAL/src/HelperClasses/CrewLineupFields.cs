namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewLineupEntity</summary>
	public class CrewLineupFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.AicId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AicId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.AicId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpActive)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpAgent field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpAgent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpAgent)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpCallDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpCallDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpCallDate)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpCancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpCompletedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpCompletedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpCompletedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpCreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpCreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpDeparture field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpDeparture { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpDeparture)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpDesc)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpNotes)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpOwner field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpOwner { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpOwner)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpUpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.LnpUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.LnpUpdatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.PosId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.PosId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.PrtId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.PrtId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.Rowguid)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupFieldIndex.VesId)); }}
		#endregion

	}
}
