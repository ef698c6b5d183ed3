namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PortExtenstionEntity</summary>
	public partial class PortExtenstionFields
	{
		/// <summary>Creates a new PexCreatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexCreatedBy); }}
		/// <summary>Creates a new PexCreatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexCreatedOn); }}
		/// <summary>Creates a new PexCrewChangeCostField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexCrewChangeCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexCrewChangeCost); }}
		/// <summary>Creates a new PexIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexId); }}
		/// <summary>Creates a new PexUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexUpdatedBy); }}
		/// <summary>Creates a new PexUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PexUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PexUpdatedOn); }}
		/// <summary>Creates a new PrtIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.PrtId); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortExtenstionFieldIndex.Rowguid); }}
	}
}
