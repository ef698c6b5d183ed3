using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SeaWasteCategoryRegion. </summary>
	public class SeaWasteCategoryRegionRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SeaWasteCategoryRegionRelations"/> class.</summary>
		public SeaWasteCategoryRegionRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds both 1:n relations, where this entity is the primary key side, and
			// the n:1 colour lookup, where it is the foreign key side; callers using it for
			// deletes must tell the two directions apart.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SeaRuleRegionWasteCategoryMappingEntityUsingWcrId);
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistanceEntityUsingWcrId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdColor);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteCategoryRegion and the entity: SeaRuleRegionWasteCategoryMapping over the 1:n relation they have, using the relation between the fields: SeaWasteCategoryRegion.WcrId - SeaRuleRegionWasteCategoryMapping.WcrId</summary>
		public virtual IEntityRelation SeaRuleRegionWasteCategoryMappingEntityUsingWcrId
		{
			get
			{

				// The true flag marks the start entity as the primary key side; the mapped field
				// name "SeaRuleRegionWasteCategoryMappings" has to match the collection property
				// on the entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteCategoryMappings", true);

				// Primary key field first, foreign key field second; swapping them would join from
				// the wrong side.
				relation.AddEntityFieldPair(SeaWasteCategoryRegionFields.WcrId, SeaRuleRegionWasteCategoryMappingFields.WcrId);
				// The boolean follows the start entity: true for SeaWasteCategoryRegionEntity
				// here, false for the related side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteCategoryMappingEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteCategoryRegion and the entity: SeaRuleRegionWasteDischargeDistance over the 1:n relation they have, using the relation between the fields: SeaWasteCategoryRegion.WcrId - SeaRuleRegionWasteDischargeDistance.WcrId</summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingWcrId
		{
			get
			{

				// A new relation object is built on every get, so changing one returned relation
				// never affects another caller.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeDistances", true);

				// WcrId links this entity to both the mapping and the discharge distance rows, so
				// both children depend on the same key.
				relation.AddEntityFieldPair(SeaWasteCategoryRegionFields.WcrId, SeaRuleRegionWasteDischargeDistanceFields.WcrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SeaWasteCategoryRegion and the entity: EnvmanAttributeLookup over the n:1 relation they have, using the relation between the fields: SeaWasteCategoryRegion.EalIdColor - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdColor
		{
			get
			{

				// ManyToOne with false means this entity holds the foreign key EalIdColor, and
				// "EnvmanAttributeLookup" names the single related property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				// The order stays primary key first, so EnvmanAttributeLookup.EalId comes before
				// this entity's EalIdColor, even though the relation starts from
				// SeaWasteCategoryRegion.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaWasteCategoryRegionFields.EalIdColor);
				// False now goes to the lookup entity because it is not the start entity of this
				// relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the related sub type relation for the specified sub type name. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no inheritance hierarchy, so every name gives null.
			return null;
		}
		/// <summary>Returns the related super type entity for this instance</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
}
