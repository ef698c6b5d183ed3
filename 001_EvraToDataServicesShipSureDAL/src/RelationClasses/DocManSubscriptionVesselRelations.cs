using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DocManSubscriptionVessel. </summary>
    public partial class DocManSubscriptionVesselRelations
    {
        /// <summary>CTor</summary>
        public DocManSubscriptionVesselRelations()
        {
        }

        /// <summary>Gets all relations of the DocManSubscriptionVesselEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // A subscription vessel row links to one document by DmId and to one vessel by VesId,
            // and both links are listed here.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.DocManDetailEntityUsingDmId);
            toReturn.Add(this.VesselEntityUsingVesId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DocManSubscriptionVesselEntity and DocManDetailEntity over the 1:1 relation they have, using the relation between the fields: DocManDetail.DmId - DocManSubscriptionVessel.DmId</summary>
        public virtual IEntityRelation DocManDetailEntityUsingDmId
        {
            get
            {
                // False marks the subscription row as the foreign key side, with DocManDetail
                // holding the primary key.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DocManDetail", false);
                relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManSubscriptionVesselFields.DmId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionVesselEntity", true);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between DocManSubscriptionVesselEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - DocManSubscriptionVessel.VesId</summary>
        public virtual IEntityRelation VesselEntityUsingVesId
        {
            get
            {
                // The navigator on the subscription row is "Vessel", with VesselFields.VesId as
                // the primary key side.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
                // The field pair puts the primary key first, so the generated join reads
                // Vessel.VesId = DocManSubscriptionVessel.VesId.
                relation.AddEntityFieldPair(VesselFields.VesId, DocManSubscriptionVesselFields.VesId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionVesselEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Always returns null, since this entity has no sub or super types.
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
    internal static class StaticDocManSubscriptionVesselRelations
    {
        internal static readonly IEntityRelation DocManDetailEntityUsingDmIdStatic;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocManSubscriptionVesselRelations()
        {
            // Both static fields come from a single relations object created when the class is
            // first used.
            var relations = new ShipSure.DAL.RelationClasses.DocManSubscriptionVesselRelations();
            DocManDetailEntityUsingDmIdStatic = relations.DocManDetailEntityUsingDmId;
            VesselEntityUsingVesIdStatic = relations.VesselEntityUsingVesId;
        }
    }
}
