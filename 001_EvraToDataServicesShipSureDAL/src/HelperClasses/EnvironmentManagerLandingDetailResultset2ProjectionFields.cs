namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Factory for the EnvironmentManagerLandingDetailResultset2Projection.
    /// </summary>
    /// <remarks>Generated code.</remarks>
    public class EnvironmentManagerLandingDetailResultset2ProjectionFields
    {
        /// <summary>
        /// Creates a new EntityField instance which targets the 'VesselId' field of this query's projection
        /// </summary>
        public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VesselId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VesselName' field of this query's projection
        /// </summary>
        public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VesselName); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'LogbookTypeId' field of this query's projection
        /// </summary>
        public static EntityField2 LogbookTypeId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.LogbookTypeId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'LogbookTypeHeader' field of this query's projection
        /// </summary>
        public static EntityField2 LogbookTypeHeader { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.LogbookTypeHeader); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'AnnexureId' field of this query's projection
        /// </summary>
        public static EntityField2 AnnexureId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AnnexureId); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'VerificationDate' field of this query's projection
        /// </summary>
        public static EntityField2 VerificationDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VerificationDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ApprovedDate' field of this query's projection
        /// </summary>
        public static EntityField2 ApprovedDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovedDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ApprovalPendingCount' field of this query's projection
        /// </summary>
        public static EntityField2 ApprovalPendingCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovalPendingCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'AwaitingVerificationCount' field of this query's projection
        /// </summary>
        public static EntityField2 AwaitingVerificationCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AwaitingVerificationCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ReopenedCount' field of this query's projection
        /// </summary>
        public static EntityField2 ReopenedCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ReopenedCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'IsLogbookActivated' field of this query's projection
        /// </summary>
        public static EntityField2 IsLogbookActivated { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsLogbookActivated); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ApprovalPendingDate' field of this query's projection
        /// </summary>
        public static EntityField2 ApprovalPendingDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovalPendingDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'AwaitingVerificationDate' field of this query's projection
        /// </summary>
        public static EntityField2 AwaitingVerificationDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AwaitingVerificationDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ReopenedDate' field of this query's projection
        /// </summary>
        public static EntityField2 ReopenedDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ReopenedDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ActivationMessage' field of this query's projection
        /// </summary>
        public static EntityField2 ActivationMessage { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ActivationMessage); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'ActivationDescription' field of this query's projection
        /// </summary>
        public static EntityField2 ActivationDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ActivationDescription); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'IsElectronicLogbookActivated' field of this query's projection
        /// </summary>
        public static EntityField2 IsElectronicLogbookActivated { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsElectronicLogbookActivated); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'PendingCount' field of this query's projection
        /// </summary>
        public static EntityField2 PendingCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.PendingCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'PendingDate' field of this query's projection
        /// </summary>
        public static EntityField2 PendingDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.PendingDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'TotalEventCount' field of this query's projection
        /// </summary>
        public static EntityField2 TotalEventCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.TotalEventCount); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'MinimumSignOffDate' field of this query's projection
        /// </summary>
        public static EntityField2 MinimumSignOffDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.MinimumSignOffDate); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'IsAttachmentRequired' field of this query's projection
        /// </summary>
        public static EntityField2 IsAttachmentRequired { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsAttachmentRequired); }}
		/// <summary>
        /// Creates a new EntityField instance which targets the 'AttachmentOutstandingCount' field of this query's projection
        /// </summary>
        public static EntityField2 AttachmentOutstandingCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AttachmentOutstandingCount); }}
	}
}
