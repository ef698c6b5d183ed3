using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: CrewPolicyMgmtTypeMapping. </summary>
    public class CrewPolicyMgmtTypeMappingRelations
    {
        /// <summary>CTor</summary>
        public CrewPolicyMgmtTypeMappingRelations()
        {
        }

        /// <summary>Gets all relations of the CrewPolicyMgmtTypeMappingEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The mapping entity has a single relation: the many-to-one link to its header.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewPolicyHeaderEntityUsingSfpId);
            return toReturn;
        }


        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between CrewPolicyMgmtTypeMappingEntity and CrewPolicyHeaderEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyMgmtTypeMapping.SfpId - CrewPolicyHeader.SfpId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfpId
        {
            get
            {
                // Many mapping rows can point at one header through SfpId. The header is the PK
                // side, so its field comes first in the pair and its inheritance info is flagged
                // false.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyHeader", false);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyMgmtTypeMappingFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyMgmtTypeMappingEntity", true);
				return relation;
			}
		}
        #endregion

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance root type CrewPolicyMgmtTypeMappingEntity will be returned
        /// For hierarchies of depth 2 or more, all relations for the subtypes of this entity will be returned as well. 
		/// <br/><br/>
		/// This method is only useful in a one-on-one relation with another entity (.Relations.CrewPolicyMgmtTypeMappingEntity.CreateEntityCollection()) is called)  where 
		/// subtype entities need to be included as well, for example relation Customer-Orders can be fetched with prefetch path Customer-Orders, and all relations of the Order entity, and all 
		/// its subtypes, can be handled automatically. This will lead to nested prefetch paths always ending with leaf entities, caused by .Relations.GetSubTypeRelation().</summary>
		/// <param name="subTypeEntityName">The elements of the path up to and including this this sub type entity name will form the base for the relations returned</param>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means CrewPolicyMgmtTypeMapping has no subtypes.
			return null;
		}

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance leaf type CrewPolicyMgmtTypeMappingEntity will be returned.
        /// For hierarchies of depth 2 or more, all relations for the supertypes of this entity will be returned as well. 
		/// </summary>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyMgmtTypeMappingRelations
	{
		/// <summary>
		/// This is a shared, read-only instance used for syncing. Changing it would affect every
		/// entity that uses it.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfpIdStatic = new CrewPolicyMgmtTypeMappingRelations().CrewPolicyHeaderEntityUsingSfpId;
	}
}
