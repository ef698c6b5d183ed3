using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesAccommodation. </summary>
	public class VesAccommodationRelations
	{
		/// <summary>CTor</summary>
		public VesAccommodationRelations()
		{
		}

		/// <summary>Gets all relations of the VesAccommodationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.VesAccommodationCategoryEntityUsingVacId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesAccommodationEntity and VesAccommodationCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesAccommodation.VacId - VesAccommodationCategory.VacId
		/// </summary>
		public virtual IEntityRelation VesAccommodationCategoryEntityUsingVacId
		{
			get
			{
				// The reverse of the category's one-to-many over the same fields, so a change to
				// VacId must be made in both classes.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesAccommodationCategory", false);
				// The category key goes first even from this side, because the pair order follows
				// the primary key, not the declaring class.
				relation.AddEntityFieldPair(VesAccommodationCategoryFields.VacId, VesAccommodationFields.VacId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesAccommodationEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesAccommodation.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// A second many-to-one, so each accommodation row points to one vessel through
				// VesId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesAccommodationFields.VesId);

				// False because Vessel is the other entity; true stays with VesAccommodation on
				// the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationEntity", true);

				return relation;
			}
		}
		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesAccommodationRelations
	{
		/// <summary>
		/// Each field calls its own getter once, so the two cached relations are separate objects.
		/// </summary>
		internal static readonly IEntityRelation VesAccommodationCategoryEntityUsingVacIdStatic = new VesAccommodationRelations().VesAccommodationCategoryEntityUsingVacId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesAccommodationRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesAccommodationRelations()
		{
		}
	}
}
