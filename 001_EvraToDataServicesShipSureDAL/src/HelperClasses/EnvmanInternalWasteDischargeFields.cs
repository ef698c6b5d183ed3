namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity EnvmanInternalWasteDischargeEntity</summary>
	public class EnvmanInternalWasteDischargeFields
	{
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EalIdMethodApplied field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdMethodApplied { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EalIdSourceType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdSourceType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EalIdTankType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdTankType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EalIdTankType)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EalIdToTankType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdToTankType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidBerth field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidBerth { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidBerth)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidChemicalType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidChemicalType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidChemicalType)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidCreatedBy)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidCreatedOn)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidDeleted { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidDeleted)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidDischargeMethod field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidDischargeMethod { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidDischargeMethod)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLatDegree field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLatDegree { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLatDegree)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLatIndicator field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLatIndicator { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLatIndicator)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLatMin field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLatMin { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLatMin)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLongDegree field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLongDegree { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLongDegree)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLongIndicator field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLongIndicator { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLongIndicator)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidEndLongMin field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidEndLongMin { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidEndLongMin)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidFromDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidFromDate { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidFromDate)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidFromTankFinalQty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidFromTankFinalQty { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidFromTankFinalQty)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidFromTankInitialQty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidFromTankInitialQty { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidFromTankInitialQty)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidSourceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidSourceId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidSourceId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLatDegree field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLatDegree { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLatDegree)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLatIndicator field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLatIndicator { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLatIndicator)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLatMin field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLatMin { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLatMin)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLongDegree field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLongDegree { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLongDegree)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLongIndicator field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLongIndicator { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLongIndicator)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidStartLongMin field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidStartLongMin { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidStartLongMin)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidTankCleaned field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidTankCleaned { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidTankCleaned)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidTankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidTankId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidTankId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidToDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidToDate { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidToDate)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidToTankFinalQty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidToTankFinalQty { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidToTankFinalQty)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidToTankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidToTankId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidToTankId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidToTankInitialQty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidToTankInitialQty { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidToTankInitialQty)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidUpdatedBy)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EidUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EidUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EidUpdatedOn)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.EnhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.EnhId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.PrtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.PrtId)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.Rowguid)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.TbgIdFromBilgeTank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgIdFromBilgeTank { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.TbgIdToBilgeTank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgIdToBilgeTank { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.TslIdFromSludgeTank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TslIdFromSludgeTank { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.TslIdToSludgeTank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TslIdToSludgeTank { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank)));	}	}
		/// <summary>Creates a new EnvmanInternalWasteDischargeEntity.VtaIdCargoTank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaIdCargoTank { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank)));	}	}
	}
}
