using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbTabMetypeMaping. </summary>
	public class ElbTabMetypeMapingRelations
	{
		/// <summary>CTor</summary>
		public ElbTabMetypeMapingRelations()
		{
		}

		/// <summary>Gets all relations of the ElbTabMetypeMapingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The mapping holds three foreign keys, EtsId, MetId and PgrId, and each leads to one
			// parent.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbTabStructureEntityUsingEtsId);
			toReturn.Add(this.VesmetypeEntityUsingMetId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbTabMetypeMapingEntity and ElbTabStructureEntity over the 1:1 relation they have, using the relation between the fields: ElbTabMetypeMaping.EtsId - ElbTabStructure.EtsId</summary>
		public virtual IEntityRelation ElbTabStructureEntityUsingEtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbTabStructure", false);
				// This pair mirrors ElbTabStructureRelations.ElbTabMetypeMapingEntityUsingEtsId;
				// both sides have to keep the same fields for syncing to match them.
				relation.AddEntityFieldPair(ElbTabStructureFields.EtsId, ElbTabMetypeMapingFields.EtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabStructureEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbTabMetypeMapingEntity and VesmetypeEntity over the 1:1 relation they have, using the relation between the fields: ElbTabMetypeMaping.MetId - Vesmetype.MetId</summary>
		public virtual IEntityRelation VesmetypeEntityUsingMetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vesmetype", false);
				// Vesmetype is a name used as it stands; its MetId is the key side that the
				// mapping's MetId refers to.
				relation.AddEntityFieldPair(VesmetypeFields.MetId, ElbTabMetypeMapingFields.MetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbTabMetypeMapingEntity and VesselComponentEntity over the 1:1 relation they have, using the relation between the fields: ElbTabMetypeMaping.PgrId - VesselComponent.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselComponent", false);
				// The mapping's PgrId refers to VesselComponent.PgrId, so a mapping with PgrId 5
				// resolves to the component whose PgrId is 5.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, ElbTabMetypeMapingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				// True on the foreign key side marks the mapping as the entity being navigated
				// from.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a related subtype, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation has to be returned.</param>
		/// <returns>IEntityRelation for a particular subtype, null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relation with the supertype. If this entity doesn't have a supertype it will return null.</summary>
		/// <returns>supertype IEntityRelation object or null if this entity has no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbTabMetypeMapingRelations
	{
		/// <summary>
		/// Shared single instances for syncing, built once from new relation factory objects.
		/// </summary>
		internal static readonly IEntityRelation ElbTabStructureEntityUsingEtsIdStatic = new ElbTabMetypeMapingRelations().ElbTabStructureEntityUsingEtsId;
		internal static readonly IEntityRelation VesmetypeEntityUsingMetIdStatic = new ElbTabMetypeMapingRelations().VesmetypeEntityUsingMetId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new ElbTabMetypeMapingRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticElbTabMetypeMapingRelations()
		{
		}
	}
}
