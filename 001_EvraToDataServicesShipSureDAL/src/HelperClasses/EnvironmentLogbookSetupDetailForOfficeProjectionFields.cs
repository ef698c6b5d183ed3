namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Factory for the EnvironmentLogbookSetupDetailForOfficeProjection.
    /// </summary>
    /// <remarks>Generated code.</remarks>
    public class EnvironmentLogbookSetupDetailForOfficeProjectionFields
    {
        /// <summary>
        /// Creates a new EntityField instance which targets the 'VesselID' field of this query's projection
        /// </summary>
        public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselName' field of this query's projection
        /// </summary>
        public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselName); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselShipsureVersion' field of this query's projection
        /// </summary>
        public static EntityField2 VesselShipsureVersion { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselShipsureVersion); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'LogbookTypeID' field of this query's projection
        /// </summary>
        public static EntityField2 LogbookTypeId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.LogbookTypeId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'LogbookTypeName' field of this query's projection
        /// </summary>
        public static EntityField2 LogbookTypeName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.LogbookTypeName); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'IsLogbookApplicable' field of this query's projection
        /// </summary>
        public static EntityField2 IsLogbookApplicable { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.IsLogbookApplicable); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'IsLogbookActivated' field of this query's projection
        /// </summary>
        public static EntityField2 IsLogbookActivated { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.IsLogbookActivated); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ActivationMessage' field of this query's projection
        /// </summary>
        public static EntityField2 ActivationMessage { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ActivationMessage); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ActivationDescription' field of this query's projection
        /// </summary>
        public static EntityField2 ActivationDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ActivationDescription); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ElsID' field of this query's projection
        /// </summary>
        public static EntityField2 ElsId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ElsId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselType' field of this query's projection
        /// </summary>
        public static EntityField2 VesselType { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselType); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselIMONumber' field of this query's projection
        /// </summary>
        public static EntityField2 VesselImoNumber { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselImoNumber); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselFlag' field of this query's projection
        /// </summary>
        public static EntityField2 VesselFlag { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselFlag); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'PrimaryClassSociety' field of this query's projection
        /// </summary>
        public static EntityField2 PrimaryClassSociety { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.PrimaryClassSociety); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'TechnicalOffice' field of this query's projection
        /// </summary>
        public static EntityField2 TechnicalOffice { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.TechnicalOffice); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SortOrder' field of this query's projection
        /// </summary>
        public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.SortOrder); }}
	}
}
