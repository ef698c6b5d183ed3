using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: CrewPolicyDocument. </summary>
    public class CrewPolicyDocumentRelations
    {
        /// <summary>CTor</summary>
        public CrewPolicyDocumentRelations()
        {
        }

        /// <summary>Gets all relations of the CrewPolicyDocumentEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This list holds both directions of the SffParentId self-reference plus the link to
            // headers. Both self-reference entries join the same two fields and differ only in
            // relation type and navigator name.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewPolicyDocumentEntityUsingSffParentId);
            toReturn.Add(this.CrewPolicyHeaderEntityUsingSffId);
            toReturn.Add(this.CrewPolicyDocumentEntityUsingSffIdSffParentId);
            return toReturn;
        }


        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between CrewPolicyDocumentEntity and CrewPolicyDocumentEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyDocument.SffId - CrewPolicyDocument.SffParentId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewPolicyDocumentEntityUsingSffParentId
        {
            get
            {
                // This is the self-referencing one-to-many relation from a parent document to its
                // children. A child row carries the parent's SffId in SffParentId, and a root
                // document has no parent row to match.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyDocuments", true);
				// Because both fields come from CrewPolicyDocumentFields, the argument order alone
				// decides which side is the parent. SffId is the PK side and SffParentId is the FK
				// side.
				relation.AddEntityFieldPair(CrewPolicyDocumentFields.SffId, CrewPolicyDocumentFields.SffParentId);
				// The relation starts at the PK side, so the PK entity is flagged true and the FK
				// entity false. In the many-to-one twin below these flags are reversed.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyDocumentEntity and CrewPolicyHeaderEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyDocument.SffId - CrewPolicyHeader.SffId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewPolicyHeaderEntityUsingSffId
        {
            get
            {
                // Headers hold SffId as a foreign key, so one document can be referenced by many
                // headers. This matches the header's "CrewPolicyDocument" many-to-one relation.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyHeaders", true);
				relation.AddEntityFieldPair(CrewPolicyDocumentFields.SffId, CrewPolicyHeaderFields.SffId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyDocumentEntity and CrewPolicyDocumentEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyDocument.SffId - CrewPolicyDocument.SffParentId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyDocumentEntityUsingSffIdSffParentId
        {
            get
            {
                // This is the many-to-one view of the same self-reference: a child reaches its
                // single parent through the "CrewPolicyDocument" navigator. The field pair must
                // stay identical to the one-to-many relation above.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyDocument", false);
				relation.AddEntityFieldPair(CrewPolicyDocumentFields.SffId, CrewPolicyDocumentFields.SffParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", true);
				return relation;
			}
		}
        #endregion

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance root type CrewPolicyDocumentEntity will be returned
        /// For hierarchies of depth 2 or more, all relations for the subtypes of this entity will be returned as well. 
		/// <br/><br/>
		/// This method is only useful in a one-on-one relation with another entity (.Relations.CrewPolicyDocumentEntity.CreateEntityCollection()) is called)  where 
		/// subtype entities need to be included as well, for example relation Customer-Orders can be fetched with prefetch path Customer-Orders, and all relations of the Order entity, and all 
		/// its subtypes, can be handled automatically. This will lead to nested prefetch paths always ending with leaf entities, caused by .Relations.GetSubTypeRelation().</summary>
		/// <param name="subTypeEntityName">The elements of the path up to and including this this sub type entity name will form the base for the relations returned</param>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means CrewPolicyDocument has no subtypes.
			return null;
		}

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance leaf type CrewPolicyDocumentEntity will be returned.
        /// For hierarchies of depth 2 or more, all relations for the supertypes of this entity will be returned as well. 
		/// </summary>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyDocumentRelations
	{
		/// <summary>
		/// These are shared instances, built once and reused for syncing. The two self-reference
		/// relations are kept apart because syncing a parent and syncing a child use different
		/// directions.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyDocumentEntityUsingSffParentIdStatic = new CrewPolicyDocumentRelations().CrewPolicyDocumentEntityUsingSffParentId;
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSffIdStatic = new CrewPolicyDocumentRelations().CrewPolicyHeaderEntityUsingSffId;
		internal static readonly IEntityRelation CrewPolicyDocumentEntityUsingSffIdSffParentIdStatic = new CrewPolicyDocumentRelations().CrewPolicyDocumentEntityUsingSffIdSffParentId;
	}
}
