using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbTabStructure. </summary>
	public class ElbTabStructureRelations
	{
		/// <summary>CTor</summary>
		public ElbTabStructureRelations()
		{
		}

		/// <summary>Gets all relations of the ElbTabStructureEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A tab structure is the parent in both relations; the children take EtsId from its
			// key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbTabMetypeMapingEntityUsingEtsId);
			toReturn.Add(this.ElbVesselTabEntityUsingEtsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbTabStructureEntity and ElbTabMetypeMapingEntity over the 1:n relation they have, using the relation between the fields: ElbTabStructure.EtsId - ElbTabMetypeMaping.EtsId</summary>
		public virtual IEntityRelation ElbTabMetypeMapingEntityUsingEtsId
		{
			get
			{
				// The name must match the collection field on the tab structure entity; the true
				// flag marks this entity as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbTabMetypeMapings", true);
				relation.AddEntityFieldPair(ElbTabStructureFields.EtsId, ElbTabMetypeMapingFields.EtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabStructureEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbTabStructureEntity and ElbVesselTabEntity over the 1:n relation they have, using the relation between the fields: ElbTabStructure.EtsId - ElbVesselTab.EtsId</summary>
		public virtual IEntityRelation ElbVesselTabEntityUsingEtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselTabs", true);
				// A structure with EtsId 4 reaches every vessel tab whose EtsId is 4.
				relation.AddEntityFieldPair(ElbTabStructureFields.EtsId, ElbVesselTabFields.EtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabStructureEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a related subtype, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation has to be returned.</param>
		/// <returns>IEntityRelation for a particular subtype, null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, including null, yields null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relation with the supertype. If this entity doesn't have a supertype it will return null.</summary>
		/// <returns>supertype IEntityRelation object or null if this entity has no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
