using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DocManVesselWhitelist. </summary>
    public partial class DocManVesselWhitelistRelations
    {
        /// <summary>CTor</summary>
        public DocManVesselWhitelistRelations()
        {
        }

        /// <summary>Gets all relations of the DocManVesselWhitelistEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The whitelist links only to Vessel, so a query that filters whitelist entries by
            // vessel data must join through VesId.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.VesselEntityUsingVesId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DocManVesselWhitelistEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - DocManVesselWhitelist.VesId</summary>
        public virtual IEntityRelation VesselEntityUsingVesId
        {
            get
            {
                // False marks the whitelist row as the foreign key side of this one-to-one link,
                // and "Vessel" is the navigator name on it.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
                // Vessel.VesId is the primary key side and DocManVesselWhitelist.VesId the foreign
                // key side.
                relation.AddEntityFieldPair(VesselFields.VesId, DocManVesselWhitelistFields.VesId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManVesselWhitelistEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // No inheritance is set up for this entity, so this always returns null.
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
    internal static class StaticDocManVesselWhitelistRelations
    {
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocManVesselWhitelistRelations()
        {
            // Initialised once per AppDomain, so later calls get back the same relation instance.
            var relations = new ShipSure.DAL.RelationClasses.DocManVesselWhitelistRelations();
            VesselEntityUsingVesIdStatic = relations.VesselEntityUsingVesId;
        }
    }
}
