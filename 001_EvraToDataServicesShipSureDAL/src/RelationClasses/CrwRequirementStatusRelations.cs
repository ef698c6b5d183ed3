using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwRequirementStatus. </summary>
	public class CrwRequirementStatusRelations
	{
		/// <summary>CTor</summary>
		public CrwRequirementStatusRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrwRequirementStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation is listed: the status side of the candidate link.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwRequirementCandidateEntityUsingRrjId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementStatusEntity and CrwRequirementCandidateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwRequirementStatus.RrjId - CrwRequirementCandidate.RrjId
		/// </summary>
		public virtual IEntityRelation CrwRequirementCandidateEntityUsingRrjId
		{
			get
			{
				// OneToMany with "CrwRequirementCandidates" as the collection name; true marks
				// this entity as the primary key side, the reverse of the m:1 relations elsewhere.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwRequirementCandidates", true);
				// RrjId on the status is the key and RrjId on each candidate is the foreign key;
				// one status row can match many candidates.
				relation.AddEntityFieldPair(CrwRequirementStatusFields.RrjId, CrwRequirementCandidateFields.RrjId);
				// The true and false flags here are flipped relative to the m:1 getters, because
				// the PK side is this entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// With no case labels, every input, null included, returns null.
 			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship which this entity has with its supertype. If the entity doesn't have a supertype
		/// relationship, this method will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since this entity has no supertype.
			return null;
		}
	}
}
