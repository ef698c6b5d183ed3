namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Factory for the EnvironmentManagerLandingDetailResultset3Projection.
    /// </summary>
    /// <remarks>Generated code.</remarks>
    public class EnvironmentManagerLandingDetailResultset3ProjectionFields
    {
        /// <summary>
        /// Creates a new EntityField instance which targets the 'VesselID' field of this query's projection
        /// </summary>
        public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.VesselId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'StartDate' field of this query's projection
        /// </summary>
        public static EntityField2 StartDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StartDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'EndDate' field of this query's projection
        /// </summary>
        public static EntityField2 EndDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.EndDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'StatusShortCode' field of this query's projection
        /// </summary>
        public static EntityField2 StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusShortCode); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'StatusDescription' field of this query's projection
        /// </summary>
        public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusDescription); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'SphId' field of this query's projection
        /// </summary>
        public static EntityField2 SphId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.SphId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'StatusId' field of this query's projection
        /// </summary>
        public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusId); }}
	}
}
