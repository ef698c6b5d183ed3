using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DocManDetailsSubscriptionLog. </summary>
    public partial class DocManDetailsSubscriptionLogRelations
    {
        /// <summary>CTor</summary>
        public DocManDetailsSubscriptionLogRelations()
        {
        }

        /// <summary>Gets all relations of the DocManDetailsSubscriptionLogEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list is rebuilt on every call, and each Add goes through a getter that makes a
            // new EntityRelation, so callers may change the returned list or its relations without
            // affecting later calls.
            var toReturn = new List<IEntityRelation>();
            // The order here is the order in which callers see the relations; it follows the
            // property declarations below and carries no join meaning of its own.
            toReturn.Add(this.DocManDetailEntityUsingDmId);
            toReturn.Add(this.UserDetailEntityUsingUsrId);
            toReturn.Add(this.VesselEntityUsingVesId);
            // UsrId is used twice, once toward UserDetail and once toward VesselUser, so a query
            // that joins both relates them through this log's UsrId.
            toReturn.Add(this.VesselUserEntityUsingUsrId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DocManDetailsSubscriptionLogEntity and DocManDetailEntity over the 1:1 relation they have, using the relation between the fields: DocManDetail.DmId - DocManDetailsSubscriptionLog.DmId</summary>
        public virtual IEntityRelation DocManDetailEntityUsingDmId
        {
            get
            {
                // The name "DocManDetail" is the navigator name on the log side, and false marks
                // the log entity as the foreign key side of this one-to-one link.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DocManDetail", false);
                // The primary key field goes first and the foreign key field second; swapping them
                // would reverse the join direction.
                relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManDetailsSubscriptionLogFields.DmId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", false);
				// The flags passed here are the reverse of those on the line above, since the log
				// is the foreign key side and DocManDetail is the primary key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", true);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between DocManDetailsSubscriptionLogEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields: UserDetail.UsrId - DocManDetailsSubscriptionLog.UsrId</summary>
        public virtual IEntityRelation UserDetailEntityUsingUsrId
        {
            get
            {
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
                relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManDetailsSubscriptionLogFields.UsrId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", true);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between DocManDetailsSubscriptionLogEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - DocManDetailsSubscriptionLog.VesId</summary>
        public virtual IEntityRelation VesselEntityUsingVesId
        {
            get
            {
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
                relation.AddEntityFieldPair(VesselFields.VesId, DocManDetailsSubscriptionLogFields.VesId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", true);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between DocManDetailsSubscriptionLogEntity and VesselUserEntity over the 1:1 relation they have, using the relation between the fields: VesselUser.UsrId - DocManDetailsSubscriptionLog.UsrId</summary>
        public virtual IEntityRelation VesselUserEntityUsingUsrId
        {
            get
            {
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselUser", false);
                relation.AddEntityFieldPair(VesselUserFields.UsrId, DocManDetailsSubscriptionLogFields.UsrId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This entity has no sub or super types, so both lookups always return null whatever
            // name is passed.
            return null;
        }

        /// <summary>Gets a list of all relations defined for this entity which represent relations between super/sub types</summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
        #endregion
    }

    /// <summary>Used to get a properly configured relation for the requested Self Servicing situation.</summary>
    internal static class StaticDocManDetailsSubscriptionLogRelations
    {
        internal static readonly IEntityRelation DocManDetailEntityUsingDmIdStatic;
        internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;
        internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocManDetailsSubscriptionLogRelations()
        {
            // The CLR runs this constructor once, before first use, so every thread sees the same
            // four relation instances.
            var relations = new ShipSure.DAL.RelationClasses.DocManDetailsSubscriptionLogRelations();
            DocManDetailEntityUsingDmIdStatic = relations.DocManDetailEntityUsingDmId;
            UserDetailEntityUsingUsrIdStatic = relations.UserDetailEntityUsingUsrId;
            VesselEntityUsingVesIdStatic = relations.VesselEntityUsingVesId;
            VesselUserEntityUsingUsrIdStatic = relations.VesselUserEntityUsingUsrId;
        }
    }
}
