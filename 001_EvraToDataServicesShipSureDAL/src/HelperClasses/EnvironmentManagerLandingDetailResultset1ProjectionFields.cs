namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Factory for the EnvironmentManagerLandingDetailResultset1Projection.
    /// </summary>
    /// <remarks>Generated code.</remarks>
    public class EnvironmentManagerLandingDetailResultset1ProjectionFields
    {
        /// <summary>
        /// Creates a new EntityField instance which targets the 'VesselId' field of this query's projection
        /// </summary>
        public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.VesselId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesName' field of this query's projection
        /// </summary>
        public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.VesName); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'AdvancedNotificationCount' field of this query's projection
        /// </summary>
        public static EntityField2 AdvancedNotificationCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.AdvancedNotificationCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'InadequaciesCount' field of this query's projection
        /// </summary>
        public static EntityField2 InadequaciesCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.InadequaciesCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'EEOI' field of this query's projection
        /// </summary>
        public static EntityField2 Eeoi { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.Eeoi); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'CO_Emission' field of this query's projection
        /// </summary>
        public static EntityField2 CoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.CoEmission); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'NO_Emission' field of this query's projection
        /// </summary>
        public static EntityField2 NoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.NoEmission); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SO_Emission' field of this query's projection
        /// </summary>
        public static EntityField2 SoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SoEmission); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'PMEmission' field of this query's projection
        /// </summary>
        public static EntityField2 Pmemission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.Pmemission); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'BilgePercent' field of this query's projection
        /// </summary>
        public static EntityField2 BilgePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.BilgePercent); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SludgePercent' field of this query's projection
        /// </summary>
        public static EntityField2 SludgePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SludgePercent); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SlopPercent' field of this query's projection
        /// </summary>
        public static EntityField2 SlopPercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SlopPercent); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SewagePercent' field of this query's projection
        /// </summary>
        public static EntityField2 SewagePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SewagePercent); }}
	}
}
