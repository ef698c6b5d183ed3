using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Used to get a properly configured relation for the requested Self Servicing situation.</summary>
    internal static class StaticDocManDetailRelations
    {
        internal static readonly IEntityRelation DocManSubscriptionVesselEntityUsingDmIdStatic;
        internal static readonly IEntityRelation DocManCloudFileEntityUsingDmIdStatic;
        internal static readonly IEntityRelation DocManDetailsSubscriptionLogEntityUsingDmIdStatic;
        internal static readonly IEntityRelation DocManSubscriptionTreeNodeEntityUsingDmIdStatic;
        internal static readonly IEntityRelation UserDetailEntityUsingDmUpdatedByStatic;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocManDetailRelations()
        {
            // Every relation is read once from a fresh relations object here, so these static
            // fields hold fixed instances while each instance getter builds a new object per call.
            var relations = new ShipSure.DAL.RelationClasses.DocManDetailRelations();
            // Each field copies the getter of the same name on DocManDetailRelations, so renaming
            // a relation there requires the matching field here to be renamed too.
            DocManSubscriptionVesselEntityUsingDmIdStatic = relations.DocManSubscriptionVesselEntityUsingDmId;
            DocManCloudFileEntityUsingDmIdStatic = relations.DocManCloudFileEntityUsingDmId;
            DocManDetailsSubscriptionLogEntityUsingDmIdStatic = relations.DocManDetailsSubscriptionLogEntityUsingDmId;
            DocManSubscriptionTreeNodeEntityUsingDmIdStatic = relations.DocManSubscriptionTreeNodeEntityUsingDmId;
            UserDetailEntityUsingDmUpdatedByStatic = relations.UserDetailEntityUsingDmUpdatedBy;
            VesselEntityUsingVesIdStatic = relations.VesselEntityUsingVesId;
        }
    }
}
