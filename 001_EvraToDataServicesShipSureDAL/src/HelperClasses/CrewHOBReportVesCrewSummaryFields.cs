namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewHobreportVesCrewSummaryEntity</summary>
	public class CrewHobreportVesCrewSummaryFields
	{
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HrpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HrpId);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HrsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrsId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HrsId);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsCancelled { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsCancelled);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsConfirmedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsConfirmedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedBy);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsConfirmedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsConfirmedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedOn);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedBy);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedOn);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsId);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedBy);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.HvsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HvsUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedOn);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewHobreportVesCrewSummaryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHobreportVesCrewSummaryFieldIndex.VesId);}}
	}
}
