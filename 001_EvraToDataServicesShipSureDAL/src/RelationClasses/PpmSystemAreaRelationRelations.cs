using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmSystemAreaRelation. </summary>
	public class PpmSystemAreaRelationRelations
	{
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaRelationEntity and PpmSystemAreaEntity over the m:1 relation they have, using the relation between the fields: PpmSystemAreaRelation.SyaId - PpmSystemArea.SyaId</summary>
		public virtual IEntityRelation PpmSystemAreaEntityUsingSyaId
		{
			get
			{
				// PpmSystemAreaRelation holds the foreign keys to both a system area and a vessel
				// component, so it links the two. Both of its relations are m:1.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmSystemArea", false);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, PpmSystemAreaRelationFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaRelationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmSystemAreaRelationEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PpmSystemAreaRelation.PgrId - VesselComponent.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselComponent", false);
				// The key on the vessel component side is PgrId, not a key named after the
				// component. The same PgrId name is used on both sides of the join.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PpmSystemAreaRelationFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				// True marks the link entity as the foreign-key side. The paired relation in
				// PpmSystemAreaRelations uses the same flags from the other direction.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaRelationEntity", true);
				return relation;
			}
		}




		/// <summary>CTor</summary>
		public PpmSystemAreaRelationRelations()
		{
		}

		/// <summary>Gets all relations of the PpmSystemAreaRelationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order matches the getter order. It holds one entry per relation and nothing
			// else.
			return new List<IEntityRelation>()
			{
				PpmSystemAreaEntityUsingSyaId, VesselComponentEntityUsingPgrId
			};
		}

		/// <summary>Stub method to return the relation to the subtype with the given name. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because the entity has no subtypes.
			return null;
		}

		/// <summary>Stub method to return the relation to the supertype. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
