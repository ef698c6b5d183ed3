using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DocManSubscriptionTreeNode. </summary>
    public partial class DocManSubscriptionTreeNodeRelations
    {
        /// <summary>CTor</summary>
        public DocManSubscriptionTreeNodeRelations()
        {
        }

        /// <summary>Gets all relations of the DocManSubscriptionTreeNodeEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The only relation is to DocManDetail by DmId, so a tree node can be joined only
            // through its document record.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.DocManDetailEntityUsingDmId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DocManSubscriptionTreeNodeEntity and DocManDetailEntity over the 1:1 relation they have, using the relation between the fields: DocManDetail.DmId - DocManSubscriptionTreeNode.DmId</summary>
        public virtual IEntityRelation DocManDetailEntityUsingDmId
        {
            get
            {
                // The navigator on the tree node is called "DocManDetail", and false keeps the
                // tree node as the foreign key side.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DocManDetail", false);
                // DocManDetail.DmId is the primary key side and DocManSubscriptionTreeNode.DmId
                // the foreign key side, in the order AddEntityFieldPair expects.
                relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManSubscriptionTreeNodeFields.DmId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionTreeNodeEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // There are no inheritance links, so this returns null for any name, including null or
            // empty.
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
    internal static class StaticDocManSubscriptionTreeNodeRelations
    {
        internal static readonly IEntityRelation DocManDetailEntityUsingDmIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocManSubscriptionTreeNodeRelations()
        {
            // The built relation is stored once and shared, so nothing should change its settings
            // after this point.
            var relations = new ShipSure.DAL.RelationClasses.DocManSubscriptionTreeNodeRelations();
            DocManDetailEntityUsingDmIdStatic = relations.DocManDetailEntityUsingDmId;
        }
    }
}
