namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity VesselTorvalixJobApproverRoleMappingEntity
    /// </summary>
    public class VesselTorvalixJobApproverRoleMappingFields
    {
        /// <summary>
        /// Gets a field instance representing the RoleIdentifier field.
        /// </summary>
        public static EntityField2 RoleIdentifier
        {
            // Every access creates the field through the factory again. Cache it locally if one
            // query needs the same instance more than once.
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            // The explicit cast throws if the factory result is not an EntityField2.
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Gets a field instance representing the VesId field.
        /// </summary>
        public static EntityField2 VesId
        {
            // VesId has no Vjr prefix but is still indexed through
            // VesselTorvalixJobApproverRoleMappingFieldIndex, so it names this entity's column.
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VesId);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrCancelled field.
        /// </summary>
        public static EntityField2 VjrCancelled
        {
            // No predicate on VjrCancelled is applied here. Cancelled mappings appear in results
            // unless the caller filters them out.
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCancelled);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrCreatedBy field.
        /// </summary>
        public static EntityField2 VjrCreatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrCreatedOn field.
        /// </summary>
        public static EntityField2 VjrCreatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrId field.
        /// </summary>
        public static EntityField2 VjrId
        {
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrId);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrUpdatedBy field.
        /// </summary>
        public static EntityField2 VjrUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the VjrUpdatedOn field.
        /// </summary>
        public static EntityField2 VjrUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedOn);}
        }
    }

}
