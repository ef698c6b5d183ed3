using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesAccommodationCategory. </summary>
	public class VesAccommodationCategoryRelations
	{
		/// <summary>CTor</summary>
		public VesAccommodationCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the VesAccommodationCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.VesAccommodationEntityUsingVacId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesAccommodationCategoryEntity and VesAccommodationEntity over the 1:n relation they have, using the relation between the fields:
		/// VesAccommodationCategory.VacId - VesAccommodation.VacId
		/// </summary>
		public virtual IEntityRelation VesAccommodationEntityUsingVacId
		{
			get
			{
				// One-to-many with this entity as the primary key side, so true here; the plural
				// name is the collection navigator on the category.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesAccommodations", true);
				// Field order matches the primary key first rule: category VacId, then
				// VesAccommodation VacId.
				relation.AddEntityFieldPair(VesAccommodationCategoryFields.VacId, VesAccommodationFields.VacId);

				// Here the owning entity is on the primary key side, so the true flag moves to the
				// PK slot, unlike the many-to-one relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationEntity", false);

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
	internal static class StaticVesAccommodationCategoryRelations
	{
		/// <summary>
		/// This instance mirrors VesAccommodationRelations.VesAccommodationCategoryEntityUsingVacId
		/// over the same VacId pair, seen from the other end.
		/// </summary>
		internal static readonly IEntityRelation VesAccommodationEntityUsingVacIdStatic = new VesAccommodationCategoryRelations().VesAccommodationEntityUsingVacId;

		/// <summary>CTor</summary>
		static StaticVesAccommodationCategoryRelations()
		{
		}
	}
}
