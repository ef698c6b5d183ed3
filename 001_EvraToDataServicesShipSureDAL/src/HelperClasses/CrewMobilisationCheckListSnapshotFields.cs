namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobilisationCheckListSnapshotEntity</summary>
	public class CrewMobilisationCheckListSnapshotFields
	{
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MchId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MchId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsBackgroundColor field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsBackgroundColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsBackgroundColor);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsCancelled);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsComplianceDetails field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsComplianceDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsComplianceDetails);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsConfirmationDetails field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsConfirmationDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationDetails);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsConfirmationStatus1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsConfirmationStatus1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus1);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsConfirmationStatus2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsConfirmationStatus2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus2);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsDetails field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsDetails);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsGangwayStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsGangwayStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsGangwayStatusId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsIsValid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsIsValid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsIsValid);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsNavParameters field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsNavParameters { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsNavParameters);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsRemarks field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsRemarks);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsStatusDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsStatusDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsStatusDesc);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MlsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.MltId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.MltId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListSnapshotEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListSnapshotFieldIndex.Rowguid);}}
	}
}
