using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: CrewPolicyHeader. </summary>
    public class CrewPolicyHeaderRelations
    {
        /// <summary>CTor</summary>
        public CrewPolicyHeaderRelations()
        {
        }

        /// <summary>Gets all relations of the CrewPolicyHeaderEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This is the full set for CrewPolicyHeader: five one-to-many relations where the
            // header is the PK side, then four many-to-one relations where it holds the FK. The
            // SfpParentId self-reference appears twice, once in each direction.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewMapTemplatePolicyHeaderEntityUsingSfpId);
            toReturn.Add(this.CrewPolicyDetailEntityUsingSfpId);
            toReturn.Add(this.CrewPolicyHeaderEntityUsingSfpParentId);
            toReturn.Add(this.CrewPolicyMgmtTypeMappingEntityUsingSfpId);
            toReturn.Add(this.CrewVesselPolicyMappingEntityUsingSfpId);
            toReturn.Add(this.CrewPolicyCategoryEntityUsingSfcId);
            toReturn.Add(this.CrewPolicyDocumentEntityUsingSffId);
            toReturn.Add(this.CrewPolicyHeaderEntityUsingSfpIdSfpParentId);
            toReturn.Add(this.CrewPolicyTypeEntityUsingSfgId);
            return toReturn;
        }


        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewMapTemplatePolicyHeaderEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewMapTemplatePolicyHeader.SfpId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewMapTemplatePolicyHeaderEntityUsingSfpId
        {
            get
            {
                // Map-template headers reference a policy header through SfpId. The navigator
                // "CrewMapTemplatePolicyHeaders" is the collection on the header.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMapTemplatePolicyHeaders", true);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewMapTemplatePolicyHeaderFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMapTemplatePolicyHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyDetailEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewPolicyDetail.SfpId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewPolicyDetailEntityUsingSfpId
        {
            get
            {
                // This is the counterpart of
                // CrewPolicyDetailRelations.CrewPolicyHeaderEntityUsingSfpId, with the same fields
                // and the opposite direction.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyDetails", true);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyDetailFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyHeaderEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewPolicyHeader.SfpParentId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfpParentId
        {
            get
            {
                // The self-reference from a parent header to its child headers: a child stores the
                // parent's SfpId in SfpParentId. Both fields belong to the same entity, so the
                // order of the pair is what defines parent and child.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyHeaders", true);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyHeaderFields.SfpParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyMgmtTypeMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewPolicyMgmtTypeMapping.SfpId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewPolicyMgmtTypeMappingEntityUsingSfpId
        {
            get
            {
                // This is the counterpart of the many-to-one relation in
                // CrewPolicyMgmtTypeMappingRelations. Both use SfpId as the join field.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyMgmtTypeMappings", true);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyMgmtTypeMappingFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyMgmtTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewVesselPolicyMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewVesselPolicyMapping.SfpId (1:n)
        /// </summary>
        public virtual IEntityRelation CrewVesselPolicyMappingEntityUsingSfpId
        {
            get
            {
                // Vessel mappings point at a header through SfpId, so one header can be mapped to
                // many rows.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselPolicyMappings", true);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewVesselPolicyMappingFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselPolicyMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyCategoryEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfcId - CrewPolicyCategory.SfcId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyCategoryEntityUsingSfcId
        {
            get
            {
                // The header holds SfcId as a foreign key to its category, so the category is the
                // PK side and is listed first in the field pair.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyCategory", false);
				relation.AddEntityFieldPair(CrewPolicyCategoryFields.SfcId, CrewPolicyHeaderFields.SfcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyDocumentEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SffId - CrewPolicyDocument.SffId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyDocumentEntityUsingSffId
        {
            get
            {
                // The header holds SffId as a foreign key to a document. This is the reverse of
                // CrewPolicyDocumentRelations.CrewPolicyHeaderEntityUsingSffId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyDocument", false);
				relation.AddEntityFieldPair(CrewPolicyDocumentFields.SffId, CrewPolicyHeaderFields.SffId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyHeaderEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfpId - CrewPolicyHeader.SfpParentId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfpIdSfpParentId
        {
            get
            {
                // This is the child-to-parent direction of the SfpParentId self-reference. Its
                // field pair must match CrewPolicyHeaderEntityUsingSfpParentId so the two
                // directions stay consistent.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyHeader", false);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyHeaderFields.SfpParentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				// The FK side, which is the child header, is flagged true because this relation
				// starts from the child.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyHeaderEntity and CrewPolicyTypeEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyHeader.SfgId - CrewPolicyType.SfgId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyTypeEntityUsingSfgId
        {
            get
            {
                // The header holds SfgId as a foreign key to its policy type. This relation is
                // many-to-one and has no one-to-many counterpart in these files.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyType", false);
				relation.AddEntityFieldPair(CrewPolicyTypeFields.SfgId, CrewPolicyHeaderFields.SfgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", true);
				return relation;
			}
		}
        #endregion

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance root type CrewPolicyHeaderEntity will be returned
        /// For hierarchies of depth 2 or more, all relations for the subtypes of this entity will be returned as well. 
		/// <br/><br/>
		/// This method is only useful in a one-on-one relation with another entity (.Relations.CrewPolicyHeaderEntity.CreateEntityCollection()) is called)  where 
		/// subtype entities need to be included as well, for example relation Customer-Orders can be fetched with prefetch path Customer-Orders, and all relations of the Order entity, and all 
		/// its subtypes, can be handled automatically. This will lead to nested prefetch paths always ending with leaf entities, caused by .Relations.GetSubTypeRelation().</summary>
		/// <param name="subTypeEntityName">The elements of the path up to and including this this sub type entity name will form the base for the relations returned</param>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means CrewPolicyHeader has no subtypes for prefetch paths to descend
			// into.
			return null;
		}

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance leaf type CrewPolicyHeaderEntity will be returned.
        /// For hierarchies of depth 2 or more, all relations for the supertypes of this entity will be returned as well. 
		/// </summary>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyHeaderRelations
	{
		/// <summary>
		/// There is one shared instance per relation, created when the class is first used. Nine
		/// separate CrewPolicyHeaderRelations objects are built, and only the relation read from
		/// each one is kept.
		/// </summary>
		internal static readonly IEntityRelation CrewMapTemplatePolicyHeaderEntityUsingSfpIdStatic = new CrewPolicyHeaderRelations().CrewMapTemplatePolicyHeaderEntityUsingSfpId;
		internal static readonly IEntityRelation CrewPolicyDetailEntityUsingSfpIdStatic = new CrewPolicyHeaderRelations().CrewPolicyDetailEntityUsingSfpId;
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfpParentIdStatic = new CrewPolicyHeaderRelations().CrewPolicyHeaderEntityUsingSfpParentId;
		internal static readonly IEntityRelation CrewPolicyMgmtTypeMappingEntityUsingSfpIdStatic = new CrewPolicyHeaderRelations().CrewPolicyMgmtTypeMappingEntityUsingSfpId;
		internal static readonly IEntityRelation CrewVesselPolicyMappingEntityUsingSfpIdStatic = new CrewPolicyHeaderRelations().CrewVesselPolicyMappingEntityUsingSfpId;
		internal static readonly IEntityRelation CrewPolicyCategoryEntityUsingSfcIdStatic = new CrewPolicyHeaderRelations().CrewPolicyCategoryEntityUsingSfcId;
		internal static readonly IEntityRelation CrewPolicyDocumentEntityUsingSffIdStatic = new CrewPolicyHeaderRelations().CrewPolicyDocumentEntityUsingSffId;
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfpIdSfpParentIdStatic = new CrewPolicyHeaderRelations().CrewPolicyHeaderEntityUsingSfpIdSfpParentId;
		internal static readonly IEntityRelation CrewPolicyTypeEntityUsingSfgIdStatic = new CrewPolicyHeaderRelations().CrewPolicyTypeEntityUsingSfgId;
	}
}
