using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: CrewPolicyCategoryTypeMapping. </summary>
    public class CrewPolicyCategoryTypeMappingRelations
    {
        /// <summary>CTor</summary>
        public CrewPolicyCategoryTypeMappingRelations()
        {
        }

        /// <summary>Gets all relations of the CrewPolicyCategoryTypeMappingEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list holds one fresh relation per call, built from the property getter, so
            // callers may change it without affecting other callers or the shared copies in the
            // static class below.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewPolicyCategoryEntityUsingSfcId);
            return toReturn;
        }


        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between CrewPolicyCategoryTypeMappingEntity and CrewPolicyCategoryEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPolicyCategoryTypeMapping.SfcId - CrewPolicyCategory.SfcId (m:1)
        /// </summary>
        public virtual IEntityRelation CrewPolicyCategoryEntityUsingSfcId
        {
            get
            {
                // The PK side is CrewPolicyCategory and the FK side is this mapping entity, so
                // many mapping rows can point at one category. The name "CrewPolicyCategory" is
                // the navigator on the mapping entity, and false marks the relation as not
                // starting at the PK side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPolicyCategory", false);
				// AddEntityFieldPair takes the PK field first and the FK field second. Swapping
				// them would reverse the join direction for a many-to-one relation.
				relation.AddEntityFieldPair(CrewPolicyCategoryFields.SfcId, CrewPolicyCategoryTypeMappingFields.SfcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryEntity", false);
				// The true flag is on the FK side here because this relation starts from the
				// mapping entity, which holds SfcId. In the category's own one-to-many view the
				// flags would be reversed.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyCategoryTypeMappingEntity", true);
				return relation;
			}
		}
        #endregion

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance root type CrewPolicyCategoryTypeMappingEntity will be returned
        /// For hierarchies of depth 2 or more, all relations for the subtypes of this entity will be returned as well. 
		/// <br/><br/>
		/// This method is only useful in a one-on-one relation with another entity (.Relations.CrewPolicyCategoryTypeMappingEntity.CreateEntityCollection()) is called)  where 
		/// subtype entities need to be included as well, for example relation Customer-Orders can be fetched with prefetch path Customer-Orders, and all relations of the Order entity, and all 
		/// its subtypes, can be handled automatically. This will lead to nested prefetch paths always ending with leaf entities, caused by .Relations.GetSubTypeRelation().</summary>
		/// <param name="subTypeEntityName">The elements of the path up to and including this this sub type entity name will form the base for the relations returned</param>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means this entity has no subtypes, so prefetch paths have no subtype
			// relation to add for it.
			return null;
		}

		/// <summary>Gets a list of all relations, walking up the inheritance tree. For this entity the list of relations for inheritance leaf type CrewPolicyCategoryTypeMappingEntity will be returned.
        /// For hierarchies of depth 2 or more, all relations for the supertypes of this entity will be returned as well. 
		/// </summary>
		/// <returns>a list of all relations, walking up the inheritance tree.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPolicyCategoryTypeMappingRelations
	{
		/// <summary>
		/// The getter builds a new EntityRelation each time. This field keeps one copy, built once
		/// when the class is first used, so internal syncing always sees the same instance. It must
		/// not be changed, because every user shares it.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyCategoryEntityUsingSfcIdStatic = new CrewPolicyCategoryTypeMappingRelations().CrewPolicyCategoryEntityUsingSfcId;
	}
}
