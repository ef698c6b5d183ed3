using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMJobParameterMapping. </summary>
	public class PPMJobParameterMappingRelations
	{
		/// <summary>CTor</summary>
		public PPMJobParameterMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PPMJobParameterMappingRelations as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is new on each call. The lookup relation comes first, then the job
			// relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAttributeLookupEntityUsingJslId);
			toReturn.Add(this.PpmjobEntityUsingPjbId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PPMJobParameterMappingEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PPMJobParameterMapping.JslId - JsaAttributeLookup.JslId</summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslId
		{
			get
			{
				// Many mappings point at one lookup row through JslId. The mapping entity holds
				// the foreign key, so the flag is false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaAttributeLookup", false);
				// JsaAttributeLookup.JslId is the primary key and comes first; the mapping's JslId
				// is the foreign key.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PPMJobParameterMappingFields.JslId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMJobParameterMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMJobParameterMappingEntity and PpmjobEntity over the m:1 relation they have, using the relation between the fields: PPMJobParameterMapping.PjbId - Ppmjob.PjbId</summary>
		public virtual IEntityRelation PpmjobEntityUsingPjbId
		{
			get
			{
				// Like the lookup relation, this is many-to-one, linking many mappings to one job
				// through PjbId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Ppmjob", false);
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PPMJobParameterMappingFields.PjbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMJobParameterMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">Subtype entity.</param>
		/// <returns>Hierarchy relation, which represents the relation to the passed in subtype, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so null is always returned.
			return null;
		}
		
		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the super type, if present.</summary>
		/// <returns>Hierarchy relation, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
