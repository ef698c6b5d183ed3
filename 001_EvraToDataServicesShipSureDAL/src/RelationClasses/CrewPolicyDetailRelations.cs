using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: CrewPolicyDetail. </summary>
    public class CrewPolicyDetailRelations
    {
        /// <summary>CTor</summary>
        public CrewPolicyDetailRelations()
        {
        }

        /// <summary>Gets all relations of the CrewPolicyDetailEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This list sets the order in which the relations are returned: first the assignment
            // relation, then the header relation. Each call builds new instances.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewPolicyAssignmentEntityUsingSfaId);
            toReturn.Add(this.CrewPolicyHeaderEntityUsingSfpId);
            return toReturn;
        }


        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between CrewPolicyDetailEntity and CrewPolicyAssignmentEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyDetail.SfaId - CrewPolicyAssignment.SfaId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyAssignmentEntityUsingSfaId
        {
            get
            {
                // This is the many-to-one link to CrewPolicyAssignment over SfaId. Each detail
                // points at at most one assignment, and one assignment can have many details.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyAssignment", false);
				// The PK field, CrewPolicyAssignment.SfaId, must come first and the detail's FK
				// field second, as in every relation in these files.
				relation.AddEntityFieldPair(CrewPolicyAssignmentFields.SfaId, CrewPolicyDetailFields.SfaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyDetailEntity and CrewPolicyHeaderEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyDetail.SfpId - CrewPolicyHeader.SfpId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfpId
        {
            get
            {
                // This is the reverse of the one-to-many "CrewPolicyDetails" relation on
                // CrewPolicyHeader, which joins the same SfpId fields. The two must stay in step
                // if either key changes.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyHeader", false);
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewPolicyDetailFields.SfpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				// The detail is the FK side and starts this relation, so its inheritance info is
				// flagged true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyDetailEntity", true);
				return relation;
			}
		}
        #endregion

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance root type CrewPolicyDetailEntity will be returned
        /// For hierarchies of depth 2 or more, all relations for the subtypes of this entity will be returned as well. 
		/// <br/><br/>
		/// This method is only useful in a one-on-one relation with another entity (.Relations.CrewPolicyDetailEntity.CreateEntityCollection()) is called)  where 
		/// subtype entities need to be included as well, for example relation Customer-Orders can be fetched with prefetch path Customer-Orders, and all relations of the Order entity, and all 
		/// its subtypes, can be handled automatically. This will lead to nested prefetch paths always ending with leaf entities, caused by .Relations.GetSubTypeRelation().</summary>
		/// <param name="subTypeEntityName">The elements of the path up to and including this this sub type entity name will form the base for the relations returned</param>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means this entity has no subtype relations to walk.
			return null;
		}

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance leaf type CrewPolicyDetailEntity will be returned.
        /// For hierarchies of depth 2 or more, all relations for the supertypes of this entity will be returned as well. 
		/// </summary>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyDetailRelations
	{
		/// <summary>
		/// Each static field builds its own CrewPolicyDetailRelations, but only the relation it
		/// reads from it is kept.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyAssignmentEntityUsingSfaIdStatic = new CrewPolicyDetailRelations().CrewPolicyAssignmentEntityUsingSfaId;
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfpIdStatic = new CrewPolicyDetailRelations().CrewPolicyHeaderEntityUsingSfpId;
	}
}
