using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: DocumentCategoryConfiguration. </summary>
    public partial class DocumentCategoryConfigurationRelations
    {
        /// <summary>CTor</summary>
        public DocumentCategoryConfigurationRelations()
        {
        }

        /// <summary>Gets all relations of the DocumentCategoryConfigurationEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The configuration links to CloudDataSource through EtxId, and that is its only
            // relation.
            var toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CloudDataSourceEntityUsingEtxId);
            return toReturn;
        }

        
        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between DocumentCategoryConfigurationEntity and CloudDataSourceEntity over the 1:1 relation they have, using the relation between the fields: CloudDataSource.EtxId - DocumentCategoryConfiguration.EtxId</summary>
        public virtual IEntityRelation CloudDataSourceEntityUsingEtxId
        {
            get
            {
                // The navigator on the configuration is "CloudDataSource", and false places the
                // configuration on the foreign key side.
                var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CloudDataSource", false);
                // CloudDataSource.EtxId is the primary key side and
                // DocumentCategoryConfiguration.EtxId the foreign key side, in that order.
                relation.AddEntityFieldPair(CloudDataSourceFields.EtxId, DocumentCategoryConfigurationFields.EtxId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentCategoryConfigurationEntity", true);
                return relation;
            }
        }
        #endregion
    
        #region Custom Relations
        /// <summary>Gets a list of all relations of type 'subTypeEntityName'</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This always returns null, because the entity has no inheritance hierarchy.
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
    internal static class StaticDocumentCategoryConfigurationRelations
    {
        internal static readonly IEntityRelation CloudDataSourceEntityUsingEtxIdStatic;

        /// <summary>CTor gets called before the first access to any member of this static helper class, the relations structures are initialized thread-safe by the CLR.</summary>
        static StaticDocumentCategoryConfigurationRelations()
        {
            // The relation is built a single time here and then shared through the static field.
            var relations = new ShipSure.DAL.RelationClasses.DocumentCategoryConfigurationRelations();
            CloudDataSourceEntityUsingEtxIdStatic = relations.CloudDataSourceEntityUsingEtxId;
        }
    }
}
