namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PositionListAssumptionEntity</summary>
	public partial class PositionListAssumptionFields
	{
		/// <summary>Creates a new PoaCancelledField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaCancelled); }}
		/// <summary>Creates a new PoaCreatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaCreatedBy); }}
		/// <summary>Creates a new PoaCreatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaCreatedOn); }}
		/// <summary>Creates a new PoaDurationDaysField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaDurationDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaDurationDays); }}
		/// <summary>Creates a new PoaFrequencyDaysField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaFrequencyDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaFrequencyDays); }}
		/// <summary>Creates a new PoaIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaId); }}
		/// <summary>Creates a new PoaUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaUpdatedBy); }}
		/// <summary>Creates a new PoaUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PoaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PoaUpdatedOn); }}
		/// <summary>Creates a new PrtIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.PrtId); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.Rowguid); }}
		/// <summary>Creates a new VesIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PositionListAssumptionFieldIndex.VesId); }}
	}
}
