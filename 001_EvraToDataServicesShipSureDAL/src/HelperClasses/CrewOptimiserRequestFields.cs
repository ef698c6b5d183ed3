namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewOptimiserRequestEntity</summary>
	public class CrewOptimiserRequestFields
	{
		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrsIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrsId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SSitIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.SitId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SUsrIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.UsrId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqRequestNumberField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqRequestNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqRequestNumber); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqCorrelationIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CorrelationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.CorrelationId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqStatusUrlField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqStatusUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqStatusUrl); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqRunTypeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqRunType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqRunType); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqSolveTypeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqSolveType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqSolveType); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqSolveIdField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqSolveId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqSolveId); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqRequestParametersField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqRequestParameters { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqRequestParameters); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqRequestFileNameField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqRequestFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqRequestFileName); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqExceptionDetailField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqExceptionDetail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqExceptionDetail); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqVesselCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqVesselCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqVesselCount); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqBerthCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqBerthCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqBerthCount); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqCrewCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqCrewCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqCrewCount); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqSlotCountField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqSlotCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqSlotCount); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqCreatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqCreatedBy); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqCreatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqCreatedOn); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqUpdatedBy); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqUpdatedOn); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SOrqRequestDateField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrqRequestDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.OrqRequestDate); }}

		/// <summary>Creates a new CrewOptimiserRequestEntity.SRowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewOptimiserRequestFieldIndex.Rowguid); }}
	}
}
